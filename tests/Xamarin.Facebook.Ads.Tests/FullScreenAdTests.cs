/*
 * Tests that the full-screen ad binding works in both directions. A Java ad (JavaFullScreenAd) is
 * wrapped as IFullScreenAd and driven from C#, and its events reach a C# Listener. A C#
 * implementation (CSharpAd) is driven through the JVM by method name and JNI signature. Expected
 * call lists are built with Jni.Call, so Java objects appear as Java's toString shows them. xUnit
 * makes a new class instance for each test, so the listener field starts with no recorded calls
 * every time.
 */
using System.Collections.Generic;
using Android.Runtime;
using AudienceNetwork;
using Xunit;

namespace Xamarin.Facebook.Ads.Tests {

	public class FullScreenAdTests {
		readonly Listener listener = new ();

		[Fact]
		public void A_Java_ad_loads_shows_and_is_destroyed_from_CSharp ()
		{
			// The C# listener's handle is handed to the Java ad, so the ad's events come back into
			// listener.Calls.
			var javaAd = JavaFullScreenAd.NewInterstitialAd ("placement", listener.Handle);
			var ad = Jni.Wrap<IFullScreenAd> (javaAd);

			ad.LoadAd ();
			Assert.True (ad.Show ());
			// Loading records onAdLoaded; the two later entries are the ones Show adds, in the
			// order Java sends them.
			Assert.Equal (new [] { Jni.Call ("onAdLoaded", javaAd), Jni.Call ("onInterstitialDisplayed", javaAd), Jni.Call ("onLoggingImpression", javaAd) }, listener.Calls);
			Assert.Equal ("placement", ad.PlacementId);
			// Only the class name before '@' is checked, since Java's default toString ends in an
			// identity hash that changes per run.
			Assert.StartsWith ("com.facebook.ads.FullScreenAd$LoadConfig@", JavaVM.Resolve (ad.BuildLoadAdConfig ().Handle).ToString ());
			Assert.StartsWith ("com.facebook.ads.FullScreenAd$ShowConfig@", JavaVM.Resolve (ad.BuildShowAdConfig ().Handle).ToString ());

			var hints = new JavaObject (JavaVM.FindClass ("com/facebook/ads/ExtraHints"));
			ad.SetExtraHints (Jni.Wrap<ExtraHints> (hints));
			// Assert.Same proves the wrapper hands Java the very object that was wrapped.
			Assert.Same (hints, javaAd.ExtraHints);
			// A null argument must reach Java and clear the hints set just before.
			ad.SetExtraHints (null);
			Assert.Null (javaAd.ExtraHints);

			Assert.False (ad.IsAdInvalidated);
			ad.Destroy ();
			Assert.True (ad.IsAdInvalidated);
			// Once destroyed, the ad refuses to show.
			Assert.False (ad.Show ());
		}

		[Fact]
		public void An_empty_placement_id_ends_loading_in_an_error_and_nothing_shows ()
		{
			var javaAd = JavaFullScreenAd.NewRewardedVideoAd ("", listener.Handle);
			var ad = Jni.Wrap<IFullScreenAd> (javaAd);

			ad.LoadAd ();
			Assert.False (ad.Show ());
			// Assert.Single also fails if onAdLoaded or any other event arrived beside the error.
			var call = Assert.Single (listener.Calls);
			// Only the ends of the error text are matched, because the part after '@' varies with
			// the object's identity.
			Assert.StartsWith ($"onError({javaAd},com.facebook.ads.AdError@", call);
			Assert.EndsWith ($" {JavaFullScreenAd.EmptyPlacementId}: the placement id is empty)", call);
		}

		[Fact]
		public void A_CSharp_ad_answers_Java_calls ()
		{
			var ad = new CSharpAd ();
			var hints = new JavaObject (JavaVM.FindClass ("com/facebook/ads/ExtraHints"));

			// Each call names a method and its JNI signature, just as Java code would reach the C#
			// object.
			JavaVM.Call (ad.Handle, "loadAd", "()V");
			Assert.Equal (true, JavaVM.Call (ad.Handle, "show", "()Z"));
			Assert.Equal ("csharp placement", JavaVM.Call (ad.Handle, "getPlacementId", "()Ljava/lang/String;").ToString ());
			// Both builder methods return the single Builder, so both must resolve to the same
			// Java object.
			Assert.Same (JavaVM.Resolve (ad.Builder.Handle), JavaVM.Call (ad.Handle, "buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;"));
			Assert.Same (JavaVM.Resolve (ad.Builder.Handle), JavaVM.Call (ad.Handle, "buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;"));
			JavaVM.Call (ad.Handle, "setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", hints);
			JavaVM.Call (ad.Handle, "destroy", "()V");
			Assert.Equal (true, JavaVM.Call (ad.Handle, "isAdInvalidated", "()Z"));
			// Only the void methods and show record themselves; getters, builder calls and
			// isAdInvalidated leave no entry.
			Assert.Equal (new [] { "loadAd()", "show()", $"setExtraHints({hints})", "destroy()" }, ad.Calls);
		}

		/// <summary>
		/// Records each Java-visible call as text; IsAdInvalidated and Show read that record
		/// instead of keeping separate flags.
		/// </summary>
		class CSharpAd : global::Java.Lang.Object, IFullScreenAd {
			public readonly List<string> Calls = new ();
			public readonly Builder Builder = new ();

			/// <summary>
			/// Jni.Call ("destroy") yields "destroy()", so Contains matches the text Destroy
			/// stored.
			/// </summary>
			public bool IsAdInvalidated => Calls.Contains ("destroy()");
			public string PlacementId => "csharp placement";
			public IAdLoadConfigBuilder BuildLoadAdConfig () => Builder;
			public IFullScreenAdShowConfigBuilder BuildShowAdConfig () => Builder;
			public void Destroy () => Calls.Add (Jni.Call ("destroy"));
			public void LoadAd () => Calls.Add (Jni.Call ("loadAd"));
			public void SetExtraHints (ExtraHints p0) => Calls.Add (Jni.Call ("setExtraHints", p0));

			public bool Show ()
			{
				Calls.Add (Jni.Call ("show"));
				// Returns true only if loadAd() was recorded earlier, so call order decides the
				// result.
				return Calls.Contains ("loadAd()");
			}
		}

		/// <summary>
		/// Has no members of its own; implementing both builder interfaces lets one instance answer
		/// both build calls.
		/// </summary>
		class Builder : global::Java.Lang.Object, IAdLoadConfigBuilder, IFullScreenAdShowConfigBuilder {
		}
	}
}
