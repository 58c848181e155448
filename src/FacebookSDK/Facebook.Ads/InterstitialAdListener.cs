/*
 * Connects a Java listener interface for interstitial ad events with .NET in both directions. The
 * interface adds two callbacks to those inherited from IAdListener, and each Register attribute
 * ties a member to a Java method name, a JNI signature and a handler getter in the invoker. For
 * calls from Java into a managed implementation, each getter supplies a cached delegate around a
 * static n_ method, which resolves managed peers for the incoming handles and calls the interface
 * method. For calls from managed code into a Java object, the invoker wraps that object's handle,
 * keeps a global reference to its class and calls each method by a JNI method ID looked up on
 * first use.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InterstitialAdListener']"
	[Register ("com/facebook/ads/InterstitialAdListener", "", "Xamarin.Facebook.Ads.IInterstitialAdListenerInvoker")]
	public partial interface IInterstitialAdListener : global::Xamarin.Facebook.Ads.IAdListener {
		/// <summary>
		/// The JNI signature "(Lcom/facebook/ads/Ad;)V" means one Ad argument and a void return.
		/// The third part, "Getter:Type, Assembly", names the static method in the invoker that
		/// hands the native callback delegate to the runtime.
		/// </summary>
		[Register ("onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler:Xamarin.Facebook.Ads.IInterstitialAdListenerInvoker, Xamarin.Facebook.Ads")]
		void OnInterstitialDismissed (global::Xamarin.Facebook.Ads.IAd p0);

		/// <summary>
		/// Same triple as above, with the connector naming the displayed-callback getter.
		/// </summary>
		[Register ("onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler:Xamarin.Facebook.Ads.IInterstitialAdListenerInvoker, Xamarin.Facebook.Ads")]
		void OnInterstitialDisplayed (global::Xamarin.Facebook.Ads.IAd p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='InterstitialAdListener']"
	[Register ("com/facebook/ads/InterstitialAdListener", DoNotGenerateAcw=true)]
	internal class IInterstitialAdListenerInvoker : global::Java.Lang.Object, IInterstitialAdListener {

		/// <summary>
		/// Peer lookup keyed on the Java interface name and shared by all invoker instances; it
		/// backs both java_class_ref and JniPeerMembers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/InterstitialAdListener", typeof (IInterstitialAdListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for instance checks, unlike
		/// class_ref, which is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class held in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: created in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing or new peer for the handle; transfer says whether the caller's
		/// reference is taken over.
		/// </summary>
		public static IInterstitialAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInterstitialAdListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface fails with InvalidCastException before any wrapping happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.InterstitialAdListener"));
			return handle;
		}

		/// <summary>
		/// The global reference is freed before base disposal, and zeroing it means a second
		/// Dispose call skips the delete instead of freeing it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current JNI frame, so it is
		/// promoted to a global one and the local one is deleted right away to keep the local
		/// reference table from filling.
		/// </summary>
		public IInterstitialAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static field keeps the delegate reachable for as long as the type is loaded, so it stays
		/// alive while Java can still call through it.
		/// </summary>
		static Delegate cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// The null check means the delegate is built the first time the getter runs and then
		/// reused.
		/// </summary>
		static Delegate GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == null)
				cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_));
			return cb_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		}

		/// <summary>
		/// Java-to-managed entry: receives the JNI environment, the receiver handle and the
		/// argument handle. DoNotTransfer leaves ownership of those references with the calling
		/// frame.
		/// </summary>
		static void n_OnInterstitialDismissed_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialDismissed (p0);
		}

		/// <summary>
		/// Per-instance cache; IntPtr.Zero means the method ID has not been looked up yet.
		/// </summary>
		IntPtr id_onInterstitialDismissed_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Managed-to-Java call: the ID is looked up on class_ref once, then reused for every later
		/// call on this instance.
		/// </summary>
		public unsafe void OnInterstitialDismissed (IAd p0)
		{
			if (id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onInterstitialDismissed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V");
			// A one-slot argument array on the stack; a null p0 becomes IntPtr.Zero, which Java
			// receives as null. A non-null p0 must derive from Java.Lang.Object, otherwise the
			// cast throws InvalidCastException.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (base.Handle, id_onInterstitialDismissed_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// Displayed callback, built the same way as the dismissed one: a cached delegate, a static
		/// entry point, and a method ID per instance.
		/// </summary>
		static Delegate cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		static Delegate GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == null)
				cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_));
			return cb_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		}

		static void n_OnInterstitialDisplayed_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInterstitialDisplayed (p0);
		}

		IntPtr id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_;
		public unsafe void OnInterstitialDisplayed (IAd p0)
		{
			if (id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (base.Handle, id_onInterstitialDisplayed_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// OnAdClicked, OnAdLoaded, OnError and OnLoggingImpression come from IAdListener, yet the
		/// invoker must implement them too, so each one repeats the same delegate and method-ID
		/// pattern.
		/// </summary>
		static Delegate cb_onAdClicked_Lcom_facebook_ads_Ad_;
		static Delegate GetOnAdClicked_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdClicked_Lcom_facebook_ads_Ad_ == null)
				cb_onAdClicked_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdClicked_Lcom_facebook_ads_Ad_));
			return cb_onAdClicked_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdClicked_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClicked (p0);
		}

		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;
		public unsafe void OnAdClicked (IAd p0)
		{
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (base.Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// Loaded callback; its Java name "onAdLoaded" in the lookup below must match the Java
		/// interface exactly, or GetMethodID fails on first call.
		/// </summary>
		static Delegate cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		static Delegate GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdLoaded_Lcom_facebook_ads_Ad_ == null)
				cb_onAdLoaded_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnAdLoaded_Lcom_facebook_ads_Ad_));
			return cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdLoaded_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoaded (p0);
		}

		IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;
		public unsafe void OnAdLoaded (IAd p0)
		{
			if (id_onAdLoaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (base.Handle, id_onAdLoaded_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// Uses the two-object marshal delegate type _JniMarshal_PPLL_V, since onError passes both
		/// an Ad and an AdError.
		/// </summary>
		static Delegate cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		static Delegate GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler ()
		{
			if (cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == null)
				cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_));
			return cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		}

		/// <summary>
		/// Resolves two peers, one per argument, before dispatching to the managed OnError.
		/// </summary>
		static void n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<AdError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1);
		}

		IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		/// <summary>
		/// Two-slot argument array in the same order as the JNI signature: Ad first, AdError
		/// second.
		/// </summary>
		public unsafe void OnError (IAd p0, AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// AdError is a class with its own Handle, so no cast to Java.Lang.Object is needed,
			// unlike the interface-typed p0.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (base.Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
		}

		/// <summary>
		/// Last inherited callback, with the same single-argument shape as onAdClicked.
		/// </summary>
		static Delegate cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		static Delegate GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onLoggingImpression_Lcom_facebook_ads_Ad_ == null)
				cb_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnLoggingImpression_Lcom_facebook_ads_Ad_));
			return cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		}

		static void n_OnLoggingImpression_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IInterstitialAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoggingImpression (p0);
		}

		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Like the other single-argument calls, any Java exception raised by the target method
		/// surfaces through JNIEnv.CallVoidMethod.
		/// </summary>
		public unsafe void OnLoggingImpression (IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (base.Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}
	}
}
