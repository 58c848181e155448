/*
 * Wraps a Java com.facebook.ads.ExtraHints object from a JNI handle, leaving reference ownership
 * to the Java.Lang.Object constructor named by transfer.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='ExtraHints']"
	[global::Android.Runtime.Register ("com/facebook/ads/ExtraHints", DoNotGenerateAcw=true)]
	public partial class ExtraHints : global::Java.Lang.Object {

		protected ExtraHints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
