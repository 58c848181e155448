/*
 * Connects the Java listener interface com/facebook/ads/InterstitialAdExtendedListener to managed
 * code. IInterstitialAdExtendedListener adds one callback, OnInterstitialActivityDestroyed, to the
 * interstitial and rewarded listener interfaces it extends. IInterstitialAdExtendedListenerInvoker
 * wraps a Java object that implements the listener and carries every callback of the combined
 * interface: the ad events (loaded, displayed, dismissed, clicked, impression, error) and the
 * three rewarded events. Each callback has two paths. The first is a static n_ method that Java
 * reaches through a cached delegate and that forwards to the managed object. The second is an
 * instance method that looks up its Java method ID once and calls the Java object, with the
 * arguments packed as JValues.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InterstitialAdExtendedListener']"
	[Register ("com/facebook/ads/InterstitialAdExtendedListener", "", "Xamarin.Facebook.Ads.IInterstitialAdExtendedListenerInvoker")]
	public partial interface IInterstitialAdExtendedListener : global::Xamarin.Facebook.Ads.IInterstitialAdListener, global::Xamarin.Facebook.Ads.IRewardedAdListener {
		/// <summary>
		/// The only member this interface adds; signature ()V means it takes no arguments and
		/// returns nothing. Implementers must also supply every inherited interstitial and rewarded
		/// callback.
		/// </summary>
		[Register ("onInterstitialActivityDestroyed", "()V", "GetOnInterstitialActivityDestroyedHandler:Xamarin.Facebook.Ads.IInterstitialAdExtendedListenerInvoker, Xamarin.Facebook.Ads")]
		void OnInterstitialActivityDestroyed ();
	}

	/// <summary>
	/// Implements every method of the extended interface, including those inherited from both
	/// parent listeners, by calling through to the wrapped Java object; DoNotGenerateAcw keeps it
	/// from producing a Java class of its own.
	/// </summary>
	[Register ("com/facebook/ads/InterstitialAdExtendedListener", DoNotGenerateAcw = true)]
	internal class IInterstitialAdExtendedListenerInvoker : Java.Lang.Object, global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener, global::Xamarin.Facebook.Ads.IRewardedAdListener, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Holds the JNI type of the listener interface; Validate uses its class reference to test
		/// incoming handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/InterstitialAdExtendedListener", typeof (IInterstitialAdExtendedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the runtime class in class_ref and the managed peer type to the Java.Lang.Object
		/// base class.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Global reference to the wrapped listener's own Java class; it is set in the constructor,
		/// deleted in Dispose, and every id_ lookup below runs against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle, creating a wrapper when none exists yet; transfer
		/// decides whether the caller's reference is consumed.
		/// </summary>
		public static global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-call argument, so a handle to a non-listener object throws before
		/// the base constructor takes it; for example a java.lang.String handle gives "Unable to
		/// convert instance of type 'java.lang.String' to type
		/// 'com.facebook.ads.InterstitialAdExtendedListener'."
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.InterstitialAdExtendedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing class_ref makes a repeated Dispose do nothing here before
			// the base class releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInterstitialAdExtendedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference; it is kept as a global reference and the
			// local one is freed right away, so it does not outlive this JNI frame unused.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created lazily on the first request and reused afterwards; each callback below has its
		/// own cached delegate of this kind.
		/// </summary>
		static Delegate cb_onInterstitialActivityDestroyed;
		static Delegate GetOnInterstitialActivityDestroyedHandler ()
		{
			if (cb_onInterstitialActivityDestroyed is null)
				cb_onInterstitialActivityDestroyed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInterstitialActivityDestroyed);
			return cb_onInterstitialActivityDestroyed;
		}

		/// <summary>
		/// Called from Java with a borrowed this handle, hence DoNotTransfer; the call is then
		/// forwarded to the managed implementation.
		/// </summary>
		static void n_OnInterstitialActivityDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialActivityDestroyed ();
		}

		/// <summary>
		/// Zero means not yet looked up; after the first call it holds the method ID resolved on
		/// this instance's class_ref.
		/// </summary>
		IntPtr id_onInterstitialActivityDestroyed;
		public void OnInterstitialActivityDestroyed ()
		{
			if (id_onInterstitialActivityDestroyed == IntPtr.Zero)
				id_onInterstitialActivityDestroyed = JNIEnv.GetMethodID (class_ref, "onInterstitialActivityDestroyed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInterstitialActivityDestroyed);
		}

		/// <summary>
		/// The getter name carries the JNI parameter type, so overloads with different parameter
		/// types get distinct getters and cached delegates.
		/// </summary>
		static Delegate cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		static Delegate GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ is null)
				cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_);
			return cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Both the listener and the ad argument are borrowed from the JNI caller, so both lookups
		/// use DoNotTransfer and neither reference is released here.
		/// </summary>
		static void n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialDismissed (p0);
		}

		IntPtr id_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		public unsafe void OnInterstitialDismissed (global::Xamarin.Facebook.Ads.IAd p0)
		{
			if (id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V");
			// A single stack slot holds the ad; a null p0 becomes IntPtr.Zero, which Java receives
			// as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInterstitialDismissed_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		static Delegate GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ is null)
				cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_);
			return cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		}

		static void n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialDisplayed (p0);
		}

		IntPtr id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Follows the same pattern as OnInterstitialDismissed: resolve the method ID once, then
		/// pass the ad handle, or zero for null, as the only argument.
		/// </summary>
		public unsafe void OnInterstitialDisplayed (global::Xamarin.Facebook.Ads.IAd p0)
		{
			if (id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onAdClicked_Lcom_facebook_ads_Ad_;
		static Delegate GetOnAdClicked_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdClicked_Lcom_facebook_ads_Ad_ is null)
				cb_onAdClicked_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClicked_Lcom_facebook_ads_Ad_);
			return cb_onAdClicked_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdClicked_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (p0);
		}

		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// The JNI signature (Lcom/facebook/ads/Ad;)V must match the Java method exactly, or
		/// GetMethodID finds no method.
		/// </summary>
		public unsafe void OnAdClicked (global::Xamarin.Facebook.Ads.IAd p0)
		{
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		static Delegate GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdLoaded_Lcom_facebook_ads_Ad_ is null)
				cb_onAdLoaded_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoaded_Lcom_facebook_ads_Ad_);
			return cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdLoaded_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (p0);
		}

		IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Same one-argument call shape; each callback keeps its own id_ field, so resolving one
		/// method ID never affects another.
		/// </summary>
		public unsafe void OnAdLoaded (global::Xamarin.Facebook.Ads.IAd p0)
		{
			if (id_onAdLoaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdLoaded_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// OnError takes two references, so its delegate is an Action over four pointers: the JNI
		/// environment, this, the ad and the error.
		/// </summary>
		static Delegate cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		static Delegate GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler ()
		{
			if (cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ is null)
				cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_);
			return cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		}

		static void n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The AdError argument is looked up the same way as the ad, as a borrowed reference
			// that is not released here.
			global::Xamarin.Facebook.Ads.AdError p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.AdError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}

		IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		public unsafe void OnError (global::Xamarin.Facebook.Ads.IAd p0, global::Xamarin.Facebook.Ads.AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			// Two slots in signature order, the ad first and then the error; each null becomes a
			// zero handle, that is, Java null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
		}

		static Delegate cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		static Delegate GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onLoggingImpression_Lcom_facebook_ads_Ad_ is null)
				cb_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoggingImpression_Lcom_facebook_ads_Ad_);
			return cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		}

		static void n_OnLoggingImpression_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoggingImpression (p0);
		}

		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Same one-argument call shape as the other ad callbacks, resolved against class_ref on
		/// first use.
		/// </summary>
		public unsafe void OnLoggingImpression (global::Xamarin.Facebook.Ads.IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// The rewarded callbacks take no arguments, so their delegates are Action&lt;IntPtr,
		/// IntPtr&gt; and the Java calls pass no JValue array.
		/// </summary>
		static Delegate cb_onRewardedAdCompleted;
		static Delegate GetOnRewardedAdCompletedHandler ()
		{
			if (cb_onRewardedAdCompleted is null)
				cb_onRewardedAdCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRewardedAdCompleted);
			return cb_onRewardedAdCompleted;
		}

		/// <summary>
		/// Only the listener handle needs resolving here, since there are no parameters to convert.
		/// </summary>
		static void n_OnRewardedAdCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdCompleted ();
		}

		IntPtr id_onRewardedAdCompleted;
		public void OnRewardedAdCompleted ()
		{
			if (id_onRewardedAdCompleted == IntPtr.Zero)
				id_onRewardedAdCompleted = JNIEnv.GetMethodID (class_ref, "onRewardedAdCompleted", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedAdCompleted);
		}

		static Delegate cb_onRewardedAdServerFailed;
		static Delegate GetOnRewardedAdServerFailedHandler ()
		{
			if (cb_onRewardedAdServerFailed is null)
				cb_onRewardedAdServerFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRewardedAdServerFailed);
			return cb_onRewardedAdServerFailed;
		}

		static void n_OnRewardedAdServerFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerFailed ();
		}

		IntPtr id_onRewardedAdServerFailed;
		/// <summary>
		/// CallVoidMethod with no argument array matches the ()V signature looked up just before.
		/// </summary>
		public void OnRewardedAdServerFailed ()
		{
			if (id_onRewardedAdServerFailed == IntPtr.Zero)
				id_onRewardedAdServerFailed = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerFailed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedAdServerFailed);
		}

		static Delegate cb_onRewardedAdServerSucceeded;
		static Delegate GetOnRewardedAdServerSucceededHandler ()
		{
			if (cb_onRewardedAdServerSucceeded is null)
				cb_onRewardedAdServerSucceeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRewardedAdServerSucceeded);
			return cb_onRewardedAdServerSucceeded;
		}

		static void n_OnRewardedAdServerSucceeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IInterstitialAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerSucceeded ();
		}

		IntPtr id_onRewardedAdServerSucceeded;
		/// <summary>
		/// Last of the three rewarded callbacks; like the others it caches its method ID on first
		/// use and calls the wrapped Java listener directly.
		/// </summary>
		public void OnRewardedAdServerSucceeded ()
		{
			if (id_onRewardedAdServerSucceeded == IntPtr.Zero)
				id_onRewardedAdServerSucceeded = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerSucceeded", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRewardedAdServerSucceeded);
		}
	}
}
