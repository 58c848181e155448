/*
 * Wraps a Java com.facebook.ads.AdError reached through a JNI handle; the constructor passes that
 * handle and its ownership mode to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='AdError']"
	[global::Android.Runtime.Register ("com/facebook/ads/AdError", DoNotGenerateAcw=true)]
	public partial class AdError : global::Java.Lang.Object {

		protected AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
