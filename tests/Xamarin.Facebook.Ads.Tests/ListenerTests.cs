/*
 * Checks each listener interface of the binding in both directions. The first half of each test
 * calls the C# Listener through the JVM with Jni.Send, as the SDK would, and compares its record
 * with the texts Send returned. The second half wraps the Java-defined JavaListener as the same C#
 * interface, makes the same calls from C#, and expects the identical texts in javaListener.Calls.
 * Each test passes null in one argument to show that null crosses as null. The last test checks
 * that wrapping as an interface the Java class does not implement throws.
 */
using System;
using Android.Runtime;
using AudienceNetwork;
using Xunit;

namespace Xamarin.Facebook.Ads.Tests {

	public class ListenerTests {
		/// <summary>
		/// No listener handle is given; this ad only serves as an argument passed to listeners.
		/// </summary>
		readonly JavaFullScreenAd javaAd = JavaFullScreenAd.NewInterstitialAd ("placement", IntPtr.Zero);
		/// <summary>
		/// One Java error object is shared by every onError call, so both sides must describe the
		/// same Java object.
		/// </summary>
		readonly JavaAdError javaError = new JavaAdError (2, "no fill");
		readonly Listener listener = new ();
		readonly JavaListener javaListener = new ();

		/// <summary>
		/// A property, so each read wraps the Java ad afresh through a new local reference.
		/// </summary>
		IAd Ad => Jni.Wrap<IAd> (javaAd);

		[Fact]
		public void InterstitialAdListener_calls_cross_both_ways ()
		{
			// Each Send runs while the array is built, so element order is the order of calls into
			// Java.
			var sent = new [] {
				Jni.Send (listener, "onAdLoaded", Jni.Ad, javaAd),
				Jni.Send (listener, "onError", Jni.AdAndError, javaAd, javaError),
				Jni.Send (listener, "onAdClicked", Jni.Ad, (JavaObject) null),
				Jni.Send (listener, "onLoggingImpression", Jni.Ad, javaAd),
				Jni.Send (listener, "onInterstitialDisplayed", Jni.Ad, javaAd),
				Jni.Send (listener, "onInterstitialDismissed", Jni.Ad, javaAd),
			};
			// Send returns the text of what it sent, so the same array is both input and expected
			// record.
			Assert.Equal (sent, listener.Calls);

			// Calls on this wrapper go into Java and land in JavaListener's handlers.
			var wrapped = Jni.Wrap<IInterstitialAdListener> (javaListener);
			wrapped.OnAdLoaded (Ad);
			// The error is wrapped as the binding's AdError so the C# signature accepts it; the
			// same Java object reaches Java.
			wrapped.OnError (Ad, Jni.Wrap<AdError> (javaError));
			wrapped.OnAdClicked (null);
			wrapped.OnLoggingImpression (Ad);
			wrapped.OnInterstitialDisplayed (Ad);
			wrapped.OnInterstitialDismissed (Ad);
			// Equal texts prove the Java side received the very objects and the nulls sent from
			// C#.
			Assert.Equal (sent, javaListener.Calls);
		}

		[Fact]
		public void InterstitialAdExtendedListener_calls_cross_both_ways ()
		{
			// The extended interface adds the interstitial-activity and rewarded-ad callbacks, all
			// with no arguments.
			var sent = new [] {
				Jni.Send (listener, "onAdLoaded", Jni.Ad, javaAd),
				Jni.Send (listener, "onError", Jni.AdAndError, javaAd, javaError),
				Jni.Send (listener, "onAdClicked", Jni.Ad, javaAd),
				Jni.Send (listener, "onLoggingImpression", Jni.Ad, javaAd),
				Jni.Send (listener, "onInterstitialDisplayed", Jni.Ad, javaAd),
				Jni.Send (listener, "onInterstitialDismissed", Jni.Ad, (JavaObject) null),
				Jni.Send (listener, "onInterstitialActivityDestroyed", Jni.NoArgs),
				Jni.Send (listener, "onRewardedAdCompleted", Jni.NoArgs),
				Jni.Send (listener, "onRewardedAdServerSucceeded", Jni.NoArgs),
				Jni.Send (listener, "onRewardedAdServerFailed", Jni.NoArgs),
			};
			Assert.Equal (sent, listener.Calls);

			var wrapped = Jni.Wrap<IInterstitialAdExtendedListener> (javaListener);
			wrapped.OnAdLoaded (Ad);
			wrapped.OnError (Ad, Jni.Wrap<AdError> (javaError));
			wrapped.OnAdClicked (Ad);
			wrapped.OnLoggingImpression (Ad);
			wrapped.OnInterstitialDisplayed (Ad);
			wrapped.OnInterstitialDismissed (null);
			wrapped.OnInterstitialActivityDestroyed ();
			wrapped.OnRewardedAdCompleted ();
			wrapped.OnRewardedAdServerSucceeded ();
			wrapped.OnRewardedAdServerFailed ();
			Assert.Equal (sent, javaListener.Calls);
		}

		[Fact]
		public void RewardedAdListener_calls_cross_both_ways ()
		{
			// Only no-argument callbacks exist here, so no object conversion is involved.
			var sent = new [] {
				Jni.Send (listener, "onRewardedAdCompleted", Jni.NoArgs),
				Jni.Send (listener, "onRewardedAdServerSucceeded", Jni.NoArgs),
				Jni.Send (listener, "onRewardedAdServerFailed", Jni.NoArgs),
			};
			Assert.Equal (sent, listener.Calls);

			var wrapped = Jni.Wrap<IRewardedAdListener> (javaListener);
			wrapped.OnRewardedAdCompleted ();
			wrapped.OnRewardedAdServerSucceeded ();
			wrapped.OnRewardedAdServerFailed ();
			Assert.Equal (sent, javaListener.Calls);
		}

		[Fact]
		public void RewardedVideoAdListener_calls_cross_both_ways ()
		{
			var sent = new [] {
				Jni.Send (listener, "onAdLoaded", Jni.Ad, javaAd),
				Jni.Send (listener, "onError", Jni.AdAndError, javaAd, (JavaObject) null),
				Jni.Send (listener, "onAdClicked", Jni.Ad, javaAd),
				Jni.Send (listener, "onLoggingImpression", Jni.Ad, javaAd),
				Jni.Send (listener, "onRewardedVideoCompleted", Jni.NoArgs),
				Jni.Send (listener, "onRewardedVideoClosed", Jni.NoArgs),
			};
			Assert.Equal (sent, listener.Calls);

			var wrapped = Jni.Wrap<IRewardedVideoAdListener> (javaListener);
			wrapped.OnAdLoaded (Ad);
			wrapped.OnError (Ad, null);
			wrapped.OnAdClicked (Ad);
			wrapped.OnLoggingImpression (Ad);
			wrapped.OnRewardedVideoCompleted ();
			wrapped.OnRewardedVideoClosed ();
			Assert.Equal (sent, javaListener.Calls);
		}

		[Fact]
		public void RewardedVideoAdExtendedListener_calls_cross_both_ways ()
		{
			var sent = new [] {
				Jni.Send (listener, "onAdLoaded", Jni.Ad, javaAd),
				Jni.Send (listener, "onError", Jni.AdAndError, javaAd, javaError),
				Jni.Send (listener, "onAdClicked", Jni.Ad, (JavaObject) null),
				Jni.Send (listener, "onLoggingImpression", Jni.Ad, javaAd),
				Jni.Send (listener, "onRewardedVideoCompleted", Jni.NoArgs),
				Jni.Send (listener, "onRewardedVideoClosed", Jni.NoArgs),
				Jni.Send (listener, "onRewardedVideoActivityDestroyed", Jni.NoArgs),
			};
			Assert.Equal (sent, listener.Calls);

			var wrapped = Jni.Wrap<IRewardedVideoAdExtendedListener> (javaListener);
			wrapped.OnAdLoaded (Ad);
			wrapped.OnError (Ad, Jni.Wrap<AdError> (javaError));
			wrapped.OnAdClicked (null);
			wrapped.OnLoggingImpression (Ad);
			wrapped.OnRewardedVideoCompleted ();
			wrapped.OnRewardedVideoClosed ();
			wrapped.OnRewardedVideoActivityDestroyed ();
			Assert.Equal (sent, javaListener.Calls);
		}

		[Fact]
		public void S2SRewardedVideoAdExtendedListener_calls_cross_both_ways ()
		{
			// Adds the two reward-server callbacks on top of the rewarded-video extended set.
			var sent = new [] {
				Jni.Send (listener, "onAdLoaded", Jni.Ad, javaAd),
				Jni.Send (listener, "onError", Jni.AdAndError, javaAd, javaError),
				Jni.Send (listener, "onAdClicked", Jni.Ad, javaAd),
				Jni.Send (listener, "onLoggingImpression", Jni.Ad, (JavaObject) null),
				Jni.Send (listener, "onRewardedVideoCompleted", Jni.NoArgs),
				Jni.Send (listener, "onRewardedVideoClosed", Jni.NoArgs),
				Jni.Send (listener, "onRewardedVideoActivityDestroyed", Jni.NoArgs),
				Jni.Send (listener, "onRewardServerSuccess", Jni.NoArgs),
				Jni.Send (listener, "onRewardServerFailed", Jni.NoArgs),
			};
			Assert.Equal (sent, listener.Calls);

			var wrapped = Jni.Wrap<IS2SRewardedVideoAdExtendedListener> (javaListener);
			wrapped.OnAdLoaded (Ad);
			wrapped.OnError (Ad, Jni.Wrap<AdError> (javaError));
			wrapped.OnAdClicked (Ad);
			wrapped.OnLoggingImpression (null);
			wrapped.OnRewardedVideoCompleted ();
			wrapped.OnRewardedVideoClosed ();
			wrapped.OnRewardedVideoActivityDestroyed ();
			wrapped.OnRewardServerSuccess ();
			wrapped.OnRewardServerFailed ();
			Assert.Equal (sent, javaListener.Calls);
		}

		[Fact]
		public void Wrapping_a_Java_object_as_an_interface_it_lacks_throws ()
		{
			// The Java ad is an InterstitialAd, which does not implement RewardedVideoAdListener,
			// so GetObject throws.
			var e = Assert.Throws<InvalidCastException> (() => Jni.Wrap<IRewardedVideoAdListener> (javaAd));
			// The message names the Java types, not the C# ones.
			Assert.Equal ("Unable to convert instance of type 'com.facebook.ads.InterstitialAd' to type 'com.facebook.ads.RewardedVideoAdListener'.", e.Message);
		}
	}
}
