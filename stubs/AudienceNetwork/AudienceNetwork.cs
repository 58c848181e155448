// Stand-in for the Java side of Facebook's Audience Network SDK (the AAR that a real binding embeds):
// its com/facebook/ads interfaces and classes, defined in the Mono.Android stand-in's Java VM when this
// assembly loads. An ad service can't run here: an ad loads from its placement id alone, with no
// network, and the host (the app's part, tests and the example) stands for the user and the reward server.
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace AudienceNetwork {

	static class Classes {
		internal const string Ads = "com/facebook/ads/";

		[ModuleInitializer]
		internal static void Define ()
		{
			var obj = JavaVM.FindClass ("java/lang/Object");
			JavaClass Interface (string name, params string [] supers) =>
				JavaVM.DefineClass (Ads + name, null, Array.ConvertAll (supers, s => JavaVM.FindClass (Ads + s)));

			Interface ("Ad");
			var fullScreenAd = Interface ("FullScreenAd", "Ad");
			Interface ("Ad$LoadConfigBuilder");
			Interface ("FullScreenAd$ShowConfigBuilder");
			Interface ("AdListener");
			Interface ("InterstitialAdListener", "AdListener");
			Interface ("RewardedAdListener");
			Interface ("InterstitialAdExtendedListener", "InterstitialAdListener", "RewardedAdListener");
			Interface ("RewardedVideoAdListener", "AdListener");
			Interface ("RewardedVideoAdExtendedListener", "RewardedVideoAdListener");
			Interface ("S2SRewardedVideoAdListener", "RewardedVideoAdListener");
			Interface ("S2SRewardedVideoAdExtendedListener", "S2SRewardedVideoAdListener", "RewardedVideoAdExtendedListener");
			Interface ("MediaViewListener");

			JavaVM.DefineClass (Ads + "AdError", obj);
			JavaVM.DefineClass (Ads + "ExtraHints", obj);
			var loadConfig = JavaVM.DefineClass (Ads + "FullScreenAd$LoadConfig", obj, JavaVM.FindClass (Ads + "Ad$LoadConfigBuilder"));
			var showConfig = JavaVM.DefineClass (Ads + "FullScreenAd$ShowConfig", obj, JavaVM.FindClass (Ads + "FullScreenAd$ShowConfigBuilder"));
			// Unlike the SDK, whose loadAd fetches an ad and reports the outcome later, loadAd
			// here calls onAdLoaded or onError before it returns. buildLoadAdConfig and
			// buildShowAdConfig give objects whose classes define no methods, where the SDK
			// returns builders with methods for setting up and building the config.
			foreach (var name in new [] { "InterstitialAd", "RewardedVideoAd" })
				JavaVM.DefineClass (Ads + name, obj, fullScreenAd)
					.Method ("loadAd", "()V", (self, args) => ((JavaFullScreenAd) self).LoadAd ())
					.Method ("show", "()Z", (self, args) => ((JavaFullScreenAd) self).Show ())
					.Method ("destroy", "()V", (self, args) => ((JavaFullScreenAd) self).Destroy ())
					.Method ("isAdInvalidated", "()Z", (self, args) => ((JavaFullScreenAd) self).IsAdInvalidated)
					.Method ("getPlacementId", "()Ljava/lang/String;", (self, args) => new JavaString (((JavaFullScreenAd) self).PlacementId))
					.Method ("buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;", (self, args) => new JavaObject (loadConfig))
					.Method ("buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;", (self, args) => new JavaObject (showConfig))
					.Method ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", (self, args) => ((JavaFullScreenAd) self).ExtraHints = (JavaObject) args [0]);
			JavaVM.DefineClass (Ads + "MediaView", obj)
				.Method ("setListener", "(Lcom/facebook/ads/MediaViewListener;)V", (self, args) => ((JavaMediaView) self).Listener = (JavaObject) args [0]);
		}
	}

	public sealed class JavaAdError : JavaObject {
		public JavaAdError (int code, string message) : base (JavaVM.FindClass (Classes.Ads + "AdError"))
		{
			Code = code;
			Message = message;
		}

		public int Code { get; }
		public string Message { get; }

		public override string ToString () => $"{base.ToString ()} {Code}: {Message}";
	}

	// An InterstitialAd or a RewardedVideoAd, made by the host with what the SDK's constructor and
	// setAdListener take. Which callbacks its listener gets follows from instanceof.
	public sealed class JavaFullScreenAd : JavaObject {
		public const int EmptyPlacementId = 1;
		const string AdSignature = "(Lcom/facebook/ads/Ad;)V";

		readonly bool interstitial;
		readonly JavaObject listener;
		bool loaded;

		JavaFullScreenAd (string className, string placementId, IntPtr listener) : base (JavaVM.FindClass (Classes.Ads + className))
		{
			interstitial = className == "InterstitialAd";
			PlacementId = placementId;
			this.listener = JavaVM.Resolve (listener);
		}

		public static JavaFullScreenAd NewInterstitialAd (string placementId, IntPtr listener) => new ("InterstitialAd", placementId, listener);

		public static JavaFullScreenAd NewRewardedVideoAd (string placementId, IntPtr listener) => new ("RewardedVideoAd", placementId, listener);

		public string PlacementId { get; }
		public bool IsAdInvalidated { get; private set; }
		public JavaObject ExtraHints { get; internal set; }

		internal object LoadAd ()
		{
			if (string.IsNullOrEmpty (PlacementId))
				return Notify ("AdListener", "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V", this, new JavaAdError (EmptyPlacementId, "the placement id is empty"));
			loaded = true;
			return Notify ("AdListener", "onAdLoaded", AdSignature, this);
		}

		internal object Show ()
		{
			if (!loaded || IsAdInvalidated)
				return false;
			if (interstitial)
				Notify ("InterstitialAdListener", "onInterstitialDisplayed", AdSignature, this);
			Notify ("AdListener", "onLoggingImpression", AdSignature, this);
			return true;
		}

		internal object Destroy () => IsAdInvalidated = true;

		// What the user does.
		public void Click () => Notify ("AdListener", "onAdClicked", AdSignature, this);

		public void Close ()
		{
			if (interstitial) {
				Notify ("InterstitialAdListener", "onInterstitialDismissed", AdSignature, this);
				Notify ("InterstitialAdExtendedListener", "onInterstitialActivityDestroyed", "()V");
			} else {
				Notify ("RewardedVideoAdListener", "onRewardedVideoClosed", "()V");
				Notify ("RewardedVideoAdExtendedListener", "onRewardedVideoActivityDestroyed", "()V");
			}
		}

		public void EndVideo ()
		{
			if (interstitial)
				Notify ("InterstitialAdExtendedListener", "onRewardedAdCompleted", "()V");
			else
				Notify ("RewardedVideoAdListener", "onRewardedVideoCompleted", "()V");
		}

		// What the reward server answers.
		public void AnswerReward (bool succeeded)
		{
			if (interstitial)
				Notify ("InterstitialAdExtendedListener", succeeded ? "onRewardedAdServerSucceeded" : "onRewardedAdServerFailed", "()V");
			else
				Notify ("S2SRewardedVideoAdListener", succeeded ? "onRewardServerSuccess" : "onRewardServerFailed", "()V");
		}

		object Notify (string listenerType, string name, string signature, params object [] args)
		{
			if (listener != null && listener.Class.IsAssignableTo (JavaVM.FindClass (Classes.Ads + listenerType)))
				JavaVM.Call (listener, name, signature, args);
			return null;
		}
	}

	// A MediaView, made by the host; its host actions stand for the video player.
	public sealed class JavaMediaView : JavaObject {
		public JavaMediaView () : base (JavaVM.FindClass (Classes.Ads + "MediaView"))
		{
		}

		public JavaObject Listener { get; internal set; }

		public void Play () => Notify ("onPlay");
		public void Pause () => Notify ("onPause");
		public void Complete () => Notify ("onComplete");
		public void EnterFullscreen () => Notify ("onEnterFullscreen");
		public void ExitFullscreen () => Notify ("onExitFullscreen");
		public void Background () => Notify ("onFullscreenBackground");
		public void Foreground () => Notify ("onFullscreenForeground");

		public void ChangeVolume (float volume)
		{
			if (Listener != null)
				JavaVM.Call (Listener, "onVolumeChange", "(Lcom/facebook/ads/MediaView;F)V", this, volume);
		}

		void Notify (string name)
		{
			if (Listener != null)
				JavaVM.Call (Listener, name, "(Lcom/facebook/ads/MediaView;)V", this);
		}
	}
}
