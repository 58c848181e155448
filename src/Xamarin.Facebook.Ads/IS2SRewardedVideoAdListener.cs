/*
 * Managed form of the Java S2SRewardedVideoAdListener: the rewarded-video listener plus two void
 * callbacks that take no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='S2SRewardedVideoAdListener']"
	[Register ("com/facebook/ads/S2SRewardedVideoAdListener")]
	public partial interface IS2SRewardedVideoAdListener : global::Xamarin.Facebook.Ads.IRewardedVideoAdListener {
		/// <summary>
		/// Each Register gives the Java name, the JNI signature ()V and a connector: a handler
		/// getter and the type that holds it.
		/// </summary>
		[Register ("onRewardServerFailed", "()V", "GetOnRewardServerFailedHandler:Xamarin.Facebook.Ads.IS2SRewardedVideoAdExtendedListenerInvoker, Xamarin.Facebook.Ads")]
		void OnRewardServerFailed ();

		[Register ("onRewardServerSuccess", "()V", "GetOnRewardServerSuccessHandler:Xamarin.Facebook.Ads.IS2SRewardedVideoAdExtendedListenerInvoker, Xamarin.Facebook.Ads")]
		void OnRewardServerSuccess ();
	}
}
