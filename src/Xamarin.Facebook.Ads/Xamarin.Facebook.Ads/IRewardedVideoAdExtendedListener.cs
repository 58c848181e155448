/*
 * Lets managed code use a Java RewardedVideoAdExtendedListener and lets Java call a managed
 * implementation of it. The interface adds one activity-destroyed callback on top of
 * IRewardedVideoAdListener. IRewardedVideoAdExtendedListenerInvoker wraps an existing Java object,
 * and its public methods cover that callback plus the video and ad callbacks dispatched through
 * IRewardedVideoAdListener and IAdListener. Calls from managed code use method IDs that are cached
 * lazily and looked up on the object's concrete class. Calls from Java enter through static n_
 * handlers, which resolve the managed peer and arguments before dispatching.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='RewardedVideoAdExtendedListener']"
	[Register ("com/facebook/ads/RewardedVideoAdExtendedListener", "", "Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListenerInvoker")]
	public partial interface IRewardedVideoAdExtendedListener : global::Xamarin.Facebook.Ads.IRewardedVideoAdListener {
		/// <summary>
		/// The only callback declared here. Its connector string points at the invoker's static
		/// getter for the matching marshalling delegate.
		/// </summary>
		[Register ("onRewardedVideoActivityDestroyed", "()V", "GetOnRewardedVideoActivityDestroyedHandler:Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListenerInvoker, Xamarin.Facebook.Ads")]
		void OnRewardedVideoActivityDestroyed ();
	}

	/// <summary>
	/// Wraps Java objects that are handed to managed code as this interface; no Java wrapper class
	/// is produced for it.
	/// </summary>
	[Register ("com/facebook/ads/RewardedVideoAdExtendedListener", DoNotGenerateAcw=true)]
	internal class IRewardedVideoAdExtendedListenerInvoker : Java.Lang.Object, IRewardedVideoAdExtendedListener {

		/// <summary>
		/// Keyed on the extended interface name, so Validate accepts only Java objects that
		/// implement RewardedVideoAdExtendedListener, not objects that implement just the base
		/// listener.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/RewardedVideoAdExtendedListener", typeof (IRewardedVideoAdExtendedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's own class rather than the interface class, so calls bound through
		/// this wrapper target the concrete Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The wrapped object's concrete class, held as a global reference. ThresholdClass exposes
		/// it, and every GetMethodID call in this class uses it.
		/// </summary>
		IntPtr class_ref;

		public static IRewardedVideoAdExtendedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The type check happens before the base constructor stores the handle, so an
			// incompatible object throws InvalidCastException and never gets a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.RewardedVideoAdExtendedListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deletion keeps a repeated Dispose from freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRewardedVideoAdExtendedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is converted to a global one so it
			// outlives the constructor's JNI frame. The local reference is then deleted so it does
			// not hold a local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRewardedVideoActivityDestroyed;
#pragma warning disable 0169
		/// <summary>
		/// Builds one delegate over n_OnRewardedVideoActivityDestroyed on first use and keeps it in
		/// a static field, so it stays reachable while Java may still call it.
		/// </summary>
		static Delegate GetOnRewardedVideoActivityDestroyedHandler ()
		{
			if (cb_onRewardedVideoActivityDestroyed == null)
				cb_onRewardedVideoActivityDestroyed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoActivityDestroyed);
			return cb_onRewardedVideoActivityDestroyed;
		}

		/// <summary>
		/// Java-to-managed path. The reference is only borrowed (DoNotTransfer), so the managed
		/// peer does not take ownership of it.
		/// </summary>
		static void n_OnRewardedVideoActivityDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoActivityDestroyed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoActivityDestroyed;
		public void OnRewardedVideoActivityDestroyed ()
		{
			if (id_onRewardedVideoActivityDestroyed == IntPtr.Zero)
				id_onRewardedVideoActivityDestroyed = JNIEnv.GetMethodID (class_ref, "onRewardedVideoActivityDestroyed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedVideoActivityDestroyed);
		}

		static Delegate cb_onRewardedVideoClosed;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoClosedHandler ()
		{
			if (cb_onRewardedVideoClosed == null)
				cb_onRewardedVideoClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoClosed);
			return cb_onRewardedVideoClosed;
		}

		static void n_OnRewardedVideoClosed (IntPtr jnienv, IntPtr native__this)
		{
			// The cast selects the OnRewardedVideoClosed member of IRewardedVideoAdListener, the
			// interface this one extends.
			global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Xamarin.Facebook.Ads.IRewardedVideoAdListener) __this).OnRewardedVideoClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up by name and the "()V" signature on first use; IntPtr.Zero marks an ID that has
		/// not been fetched yet.
		/// </summary>
		IntPtr id_onRewardedVideoClosed;
		public void OnRewardedVideoClosed ()
		{
			if (id_onRewardedVideoClosed == IntPtr.Zero)
				id_onRewardedVideoClosed = JNIEnv.GetMethodID (class_ref, "onRewardedVideoClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedVideoClosed);
		}

		static Delegate cb_onRewardedVideoCompleted;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoCompletedHandler ()
		{
			if (cb_onRewardedVideoCompleted == null)
				cb_onRewardedVideoCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedVideoCompleted);
			return cb_onRewardedVideoCompleted;
		}

		static void n_OnRewardedVideoCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::Xamarin.Facebook.Ads.IRewardedVideoAdListener) __this).OnRewardedVideoCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoCompleted;
		public void OnRewardedVideoCompleted ()
		{
			if (id_onRewardedVideoCompleted == IntPtr.Zero)
				id_onRewardedVideoCompleted = JNIEnv.GetMethodID (class_ref, "onRewardedVideoCompleted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedVideoCompleted);
		}

		/// <summary>
		/// Callbacks with one Java object argument use _JniMarshal_PPL_V. It matches a handler that
		/// takes the JNI environment, this and one object reference, and returns nothing.
		/// </summary>
		static Delegate cb_onAdClicked_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnAdClicked_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdClicked_Lcom_facebook_ads_Ad_ == null)
				cb_onAdClicked_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdClicked_Lcom_facebook_ads_Ad_);
			return cb_onAdClicked_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdClicked_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Ad argument is also borrowed, so the wrapper obtained here does not own the JNI
			// reference Java passed in.
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Xamarin.Facebook.Ads.IAdListener) __this).OnAdClicked (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdClicked_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Managed-to-Java call with one object argument. The JNI signature
		/// (Lcom/facebook/ads/Ad;)V must match the Java method exactly, or the method ID lookup
		/// fails.
		/// </summary>
		public unsafe void OnAdClicked (global::Xamarin.Facebook.Ads.IAd p0)
		{
			if (id_onAdClicked_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdClicked_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdClicked", "(Lcom/facebook/ads/Ad;)V");
			// Arguments go in a stack-allocated JValue array sized to the parameter count. The
			// array lives only for this call, which is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onAdClicked_Lcom_facebook_ads_Ad_, __args);
		}

		static Delegate cb_onAdLoaded_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onAdLoaded_Lcom_facebook_ads_Ad_ == null)
				cb_onAdLoaded_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAdLoaded_Lcom_facebook_ads_Ad_);
			return cb_onAdLoaded_Lcom_facebook_ads_Ad_;
		}

		static void n_OnAdLoaded_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Xamarin.Facebook.Ads.IAdListener) __this).OnAdLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdLoaded_Lcom_facebook_ads_Ad_;
		public unsafe void OnAdLoaded (global::Xamarin.Facebook.Ads.IAd p0)
		{
			if (id_onAdLoaded_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onAdLoaded_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onAdLoaded_Lcom_facebook_ads_Ad_, __args);
		}

		/// <summary>
		/// Two-object callback: _JniMarshal_PPLL_V carries the environment, this, the Ad reference
		/// and the AdError reference.
		/// </summary>
		static Delegate cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler ()
		{
			if (cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == null)
				cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_);
			return cb_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		}

		static void n_OnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each reference argument is wrapped separately, and p1 is resolved as the concrete
			// AdError class rather than as an interface.
			global::Xamarin.Facebook.Ads.AdError p1 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.AdError> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::Xamarin.Facebook.Ads.IAdListener) __this).OnError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_;
		public unsafe void OnError (global::Xamarin.Facebook.Ads.IAd p0, global::Xamarin.Facebook.Ads.AdError p1)
		{
			if (id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ == IntPtr.Zero)
				id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V");
			// Two slots, one per parameter in (Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V.
			// Index 0 takes the ad and index 1 the error, in declaration order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_, __args);
		}

		static Delegate cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
#pragma warning disable 0169
		static Delegate GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler ()
		{
			if (cb_onLoggingImpression_Lcom_facebook_ads_Ad_ == null)
				cb_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoggingImpression_Lcom_facebook_ads_Ad_);
			return cb_onLoggingImpression_Lcom_facebook_ads_Ad_;
		}

		static void n_OnLoggingImpression_Lcom_facebook_ads_Ad_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedVideoAdExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Ads.IAd p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Xamarin.Facebook.Ads.IAdListener) __this).OnLoggingImpression (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLoggingImpression_Lcom_facebook_ads_Ad_;
		/// <summary>
		/// Follows the same steps as OnAdLoaded. The method ID is cached per instance, the single
		/// Ad is packed into a one-element JValue array, and the void Java method is invoked on
		/// Handle.
		/// </summary>
		public unsafe void OnLoggingImpression (global::Xamarin.Facebook.Ads.IAd p0)
		{
			if (id_onLoggingImpression_Lcom_facebook_ads_Ad_ == IntPtr.Zero)
				id_onLoggingImpression_Lcom_facebook_ads_Ad_ = JNIEnv.GetMethodID (class_ref, "onLoggingImpression", "(Lcom/facebook/ads/Ad;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onLoggingImpression_Lcom_facebook_ads_Ad_, __args);
		}

	}
}
