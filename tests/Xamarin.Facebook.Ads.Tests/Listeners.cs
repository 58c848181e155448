/*
 * Shared helpers for the listener tests. Jni turns a call into text such as "onError(a,b)", sends
 * calls into the JVM by name and JNI signature, and wraps Java objects as binding types. Listener
 * is the C# side and JavaListener the Java side. Both implement the same three listener interfaces
 * and record each call as the same text, so tests compare their lists directly. The signature
 * constants are used both by Send callers and by JavaListener's method table, so the two must
 * change together.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Xamarin.Facebook.Ads.Tests {

	static class Jni {
		/// <summary>
		/// JNI descriptors: parameter types in parentheses, then V for a void return; F marks a
		/// float parameter.
		/// </summary>
		public const string Ad = "(Lcom/facebook/ads/Ad;)V";
		public const string AdAndError = "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V";
		public const string NoArgs = "()V";
		public const string View = "(Lcom/facebook/ads/MediaView;)V";
		public const string ViewAndVolume = "(Lcom/facebook/ads/MediaView;F)V";

		// A call as text, with each Java object as Java's toString shows it.
		public static string Call (string name, params object [] args) => $"{name}({string.Join (",", args.Select (Describe))})";

		/// <summary>
		/// Wrappers are resolved to their Java object, so C# and Java sides print the same text.
		/// Floats use the invariant culture, so 0.25f prints as "0.25" in any locale.
		/// </summary>
		static string Describe (object value) => value switch {
			null => "null",
			IJavaObject wrapper => JavaVM.Resolve (wrapper.Handle).ToString (),
			float number => number.ToString (CultureInfo.InvariantCulture),
			_ => value.ToString (),
		};

		// Calls a method on the Java object of target as the SDK would.
		public static string Send (IJavaObject target, string name, string signature, params object [] args)
		{
			// Returns the text Call builds from the same arguments, so expected lists are produced
			// while sending.
			JavaVM.Call (target.Handle, name, signature, args);
			return Call (name, args);
		}

		/// <summary>
		/// Wraps a new local reference and transfers its ownership to the wrapper, so the
		/// JavaObject passed in keeps its own reference.
		/// </summary>
		public static T Wrap<T> (JavaObject value) where T : class, IJavaObject =>
			global::Java.Lang.Object.GetObject<T> (JavaVM.NewLocalRef (value), JniHandleOwnership.TransferLocalRef);
	}

	// An app's listener in C#.
	class Listener : global::Java.Lang.Object, IInterstitialAdExtendedListener, IS2SRewardedVideoAdExtendedListener, IMediaViewListener {
		/// <summary>
		/// Entries are kept in the order the calls arrive.
		/// </summary>
		public readonly List<string> Calls = new ();

		void Log (string name, params object [] args) => Calls.Add (Jni.Call (name, args));

		public void OnAdClicked (IAd p0) => Log ("onAdClicked", p0);
		public void OnAdLoaded (IAd p0) => Log ("onAdLoaded", p0);
		public void OnError (IAd p0, AdError p1) => Log ("onError", p0, p1);
		public void OnLoggingImpression (IAd p0) => Log ("onLoggingImpression", p0);
		public void OnInterstitialDismissed (IAd p0) => Log ("onInterstitialDismissed", p0);
		public void OnInterstitialDisplayed (IAd p0) => Log ("onInterstitialDisplayed", p0);
		public void OnInterstitialActivityDestroyed () => Log ("onInterstitialActivityDestroyed");
		public void OnRewardedAdCompleted () => Log ("onRewardedAdCompleted");
		public void OnRewardedAdServerFailed () => Log ("onRewardedAdServerFailed");
		public void OnRewardedAdServerSucceeded () => Log ("onRewardedAdServerSucceeded");
		public void OnRewardedVideoClosed () => Log ("onRewardedVideoClosed");
		public void OnRewardedVideoCompleted () => Log ("onRewardedVideoCompleted");
		public void OnRewardedVideoActivityDestroyed () => Log ("onRewardedVideoActivityDestroyed");
		public void OnRewardServerFailed () => Log ("onRewardServerFailed");
		public void OnRewardServerSuccess () => Log ("onRewardServerSuccess");
		public void OnComplete (MediaView p0) => Log ("onComplete", p0);
		public void OnEnterFullscreen (MediaView p0) => Log ("onEnterFullscreen", p0);
		public void OnExitFullscreen (MediaView p0) => Log ("onExitFullscreen", p0);
		public void OnFullscreenBackground (MediaView p0) => Log ("onFullscreenBackground", p0);
		public void OnFullscreenForeground (MediaView p0) => Log ("onFullscreenForeground", p0);
		public void OnPause (MediaView p0) => Log ("onPause", p0);
		public void OnPlay (MediaView p0) => Log ("onPlay", p0);
		public void OnVolumeChange (MediaView p0, float p1) => Log ("onVolumeChange", p0, p1);
	}

	// A listener implemented on the Java side, as an app's Java code would.
	sealed class JavaListener : JavaObject {
		/// <summary>
		/// Each entry is a method name followed directly by its JNI signature; Define splits them
		/// at the first '('.
		/// </summary>
		static readonly string [] Methods = {
			"onAdClicked" + Jni.Ad, "onAdLoaded" + Jni.Ad, "onError" + Jni.AdAndError, "onLoggingImpression" + Jni.Ad,
			"onInterstitialDismissed" + Jni.Ad, "onInterstitialDisplayed" + Jni.Ad, "onInterstitialActivityDestroyed" + Jni.NoArgs,
			"onRewardedAdCompleted" + Jni.NoArgs, "onRewardedAdServerFailed" + Jni.NoArgs, "onRewardedAdServerSucceeded" + Jni.NoArgs,
			"onRewardedVideoClosed" + Jni.NoArgs, "onRewardedVideoCompleted" + Jni.NoArgs, "onRewardedVideoActivityDestroyed" + Jni.NoArgs,
			"onRewardServerFailed" + Jni.NoArgs, "onRewardServerSuccess" + Jni.NoArgs,
			"onComplete" + Jni.View, "onEnterFullscreen" + Jni.View, "onExitFullscreen" + Jni.View, "onFullscreenBackground" + Jni.View,
			"onFullscreenForeground" + Jni.View, "onPause" + Jni.View, "onPlay" + Jni.View, "onVolumeChange" + Jni.ViewAndVolume,
		};

		/// <summary>
		/// Defined once by the static initializer, so every JavaListener shares one Java class.
		/// </summary>
		static readonly JavaClass type = Define ();

		public readonly List<string> Calls = new ();

		public JavaListener () : base (type)
		{
		}

		static JavaClass Define ()
		{
			var interfaces = new [] { "InterstitialAdExtendedListener", "S2SRewardedVideoAdExtendedListener", "MediaViewListener" };
			// The class extends java/lang/Object and implements the three listener interfaces from
			// com/facebook/ads.
			var type = JavaVM.DefineClass ("test/JavaListener", JavaVM.FindClass ("java/lang/Object"),
					interfaces.Select (name => JavaVM.FindClass ("com/facebook/ads/" + name)).ToArray ());
			foreach (var method in Methods) {
				// For "onPlay(Lcom/facebook/ads/MediaView;)V" the name is "onPlay" and the
				// remainder is the signature.
				var name = method.Substring (0, method.IndexOf ('('));
				// Each handler captures its own name, since a foreach variable is fresh per
				// iteration; it logs the call and returns null as the void result.
				type.Method (name, method.Substring (name.Length), (self, args) => {
					((JavaListener) self).Calls.Add (Jni.Call (name, args));
					return null;
				});
			}
			return type;
		}
	}
}
