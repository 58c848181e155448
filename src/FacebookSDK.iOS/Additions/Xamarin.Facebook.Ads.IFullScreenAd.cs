/*
 * Binds the Java interface com/facebook/ads/FullScreenAd to managed code in both directions.
 * IFullScreenAd declares the members, and each Register attribute ties a member to its JNI name,
 * its signature and a handler getter on IFullScreenAdInvoker. When Java calls into a managed
 * implementation, the runtime asks a getter such as GetShowHandler for a cached delegate. That
 * delegate's static n_ method finds the managed object and forwards the call. When managed code
 * holds a bare Java object, IFullScreenAdInvoker wraps it: its constructor checks the type and
 * keeps the object's class, and each member looks up its Java method ID once and then calls it
 * through JNIEnv.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='FullScreenAd']"
	[Register ("com/facebook/ads/FullScreenAd", "", "Xamarin.Facebook.Ads.IFullScreenAdInvoker")]
	public partial interface IFullScreenAd : global::Xamarin.Facebook.Ads.IAd {
		bool IsAdInvalidated {
			[Register ("isAdInvalidated", "()Z", "GetIsAdInvalidatedHandler:Xamarin.Facebook.Ads.IFullScreenAdInvoker, Xamarin.Facebook.Ads")] get;
		}

		string PlacementId {
			[Register ("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler:Xamarin.Facebook.Ads.IFullScreenAdInvoker, Xamarin.Facebook.Ads")] get;
		}

		/// <summary>
		/// The handler string has the form getter name, a colon, then type and assembly; the
		/// runtime calls that getter to obtain the delegate used when Java invokes this method on a
		/// managed implementation.
		/// </summary>
		[Register ("buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;", "GetBuildLoadAdConfigHandler:Xamarin.Facebook.Ads.IFullScreenAdInvoker, Xamarin.Facebook.Ads")]
		global::Xamarin.Facebook.Ads.IAdLoadConfigBuilder BuildLoadAdConfig ();

		[Register ("buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;", "GetBuildShowAdConfigHandler:Xamarin.Facebook.Ads.IFullScreenAdInvoker, Xamarin.Facebook.Ads")]
		global::Xamarin.Facebook.Ads.IFullScreenAdShowConfigBuilder BuildShowAdConfig ();

		[Register ("destroy", "()V", "GetDestroyHandler:Xamarin.Facebook.Ads.IFullScreenAdInvoker, Xamarin.Facebook.Ads")]
		void Destroy ();

		[Register ("loadAd", "()V", "GetLoadAdHandler:Xamarin.Facebook.Ads.IFullScreenAdInvoker, Xamarin.Facebook.Ads")]
		void LoadAd ();

		/// <summary>
		/// In the invoker a null p0 is passed to Java as a zero handle, which Java sees as null.
		/// </summary>
		[Register ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Xamarin.Facebook.Ads.IFullScreenAdInvoker, Xamarin.Facebook.Ads")]
		void SetExtraHints (global::Xamarin.Facebook.Ads.ExtraHints p0);

		[Register ("show", "()Z", "GetShowHandler:Xamarin.Facebook.Ads.IFullScreenAdInvoker, Xamarin.Facebook.Ads")]
		bool Show ();
	}

	/// <summary>
	/// DoNotGenerateAcw = true means no Java callable wrapper class is produced for this type; it
	/// only wraps Java objects that already exist.
	/// </summary>
	[Register ("com/facebook/ads/FullScreenAd", DoNotGenerateAcw = true)]
	internal class IFullScreenAdInvoker : Java.Lang.Object, global::Xamarin.Facebook.Ads.IFullScreenAd, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Shared by every invoker instance; it holds the JNI type of the interface itself, which
		/// Validate tests incoming handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/FullScreenAd", typeof (IFullScreenAdInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both thresholds are consumed by the Java.Lang.Object base class; here they report the
		/// runtime class held in class_ref and the managed peer type from _members.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, not the interface class; it
		/// is created in the constructor, released in Dispose, and used as the lookup class for
		/// every id_ method ID.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle, reusing one if it already exists; transfer says
		/// whether the caller's reference is taken over (TransferLocalRef) or left alone
		/// (DoNotTransfer).
		/// </summary>
		public static global::Xamarin.Facebook.Ads.IFullScreenAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a wrong handle is rejected before
		/// the base constructor runs; for example a plain java.lang.Object throws "Unable to
		/// convert instance of type 'java.lang.Object' to type 'com.facebook.ads.FullScreenAd'."
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.FullScreenAd"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete lets a second Dispose skip it, so the global reference is
			// freed at most once; the base call then releases the wrapped object's own handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFullScreenAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one so class_ref survives across calls, and the
			// local one is dropped at once so it does not keep a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on the first request and then reused, so every later call to the getter returns
		/// the same delegate object.
		/// </summary>
		static Delegate cb_buildLoadAdConfig;
		static Delegate GetBuildLoadAdConfigHandler ()
		{
			if (cb_buildLoadAdConfig is null)
				cb_buildLoadAdConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildLoadAdConfig);
			return cb_buildLoadAdConfig;
		}

		/// <summary>
		/// Java-to-managed entry point. native__this is borrowed from the JNI caller, so
		/// DoNotTransfer leaves it untouched; the builder is returned as a fresh local reference,
		/// which Java then owns.
		/// </summary>
		static IntPtr n_BuildLoadAdConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BuildLoadAdConfig ());
		}

		/// <summary>
		/// Zero until the first call, then the method ID found on class_ref; it is kept per
		/// instance because class_ref can differ between wrapped objects.
		/// </summary>
		IntPtr id_buildLoadAdConfig;
		public global::Xamarin.Facebook.Ads.IAdLoadConfigBuilder BuildLoadAdConfig ()
		{
			if (id_buildLoadAdConfig == IntPtr.Zero)
				id_buildLoadAdConfig = JNIEnv.GetMethodID (class_ref, "buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;");
			// CallObjectMethod yields a local reference; TransferLocalRef hands it to the returned
			// wrapper, so it is released there instead of staying in the JNI frame.
			return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IAdLoadConfigBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_buildLoadAdConfig), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_buildShowAdConfig;
		static Delegate GetBuildShowAdConfigHandler ()
		{
			if (cb_buildShowAdConfig is null)
				cb_buildShowAdConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildShowAdConfig);
			return cb_buildShowAdConfig;
		}

		static IntPtr n_BuildShowAdConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BuildShowAdConfig ());
		}

		IntPtr id_buildShowAdConfig;
		public global::Xamarin.Facebook.Ads.IFullScreenAdShowConfigBuilder BuildShowAdConfig ()
		{
			if (id_buildShowAdConfig == IntPtr.Zero)
				id_buildShowAdConfig = JNIEnv.GetMethodID (class_ref, "buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;");
			return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAdShowConfigBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_buildShowAdConfig), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_show;
		static Delegate GetShowHandler ()
		{
			if (cb_show is null)
				cb_show = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// The bool from the managed Show goes straight back to Java; a primitive result needs no
		/// reference handling.
		/// </summary>
		static bool n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Show ();
		}

		IntPtr id_show;
		public bool Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_show);
		}

		static Delegate cb_isAdInvalidated;
		static Delegate GetIsAdInvalidatedHandler ()
		{
			if (cb_isAdInvalidated is null)
				cb_isAdInvalidated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdInvalidated);
			return cb_isAdInvalidated;
		}

		static bool n_IsAdInvalidated (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdInvalidated;
		}

		IntPtr id_isAdInvalidated;
		public bool IsAdInvalidated {
			get {
				if (id_isAdInvalidated == IntPtr.Zero)
					id_isAdInvalidated = JNIEnv.GetMethodID (class_ref, "isAdInvalidated", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAdInvalidated);
			}
		}

		static Delegate cb_getPlacementId;
		static Delegate GetGetPlacementIdHandler ()
		{
			if (cb_getPlacementId is null)
				cb_getPlacementId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacementId);
			return cb_getPlacementId;
		}

		/// <summary>
		/// JNIEnv.NewString turns the managed string into a new Java string and returns that
		/// reference to the caller.
		/// </summary>
		static IntPtr n_GetPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlacementId);
		}

		IntPtr id_getPlacementId;
		public string PlacementId {
			get {
				if (id_getPlacementId == IntPtr.Zero)
					id_getPlacementId = JNIEnv.GetMethodID (class_ref, "getPlacementId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed one and, because of
				// TransferLocalRef, frees the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPlacementId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy is null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		IntPtr id_destroy;
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		static Delegate cb_loadAd;
		static Delegate GetLoadAdHandler ()
		{
			if (cb_loadAd is null)
				cb_loadAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAd);
			return cb_loadAd;
		}

		static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd ();
		}

		IntPtr id_loadAd;
		public void LoadAd ()
		{
			if (id_loadAd == IntPtr.Zero)
				id_loadAd = JNIEnv.GetMethodID (class_ref, "loadAd", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_loadAd);
		}

		static Delegate cb_setExtraHints_Lcom_facebook_ads_ExtraHints_;
		[Obsolete]
		static Delegate GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler ()
		{
			if (cb_setExtraHints_Lcom_facebook_ads_ExtraHints_ is null)
				cb_setExtraHints_Lcom_facebook_ads_ExtraHints_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraHints_Lcom_facebook_ads_ExtraHints_);
			return cb_setExtraHints_Lcom_facebook_ads_ExtraHints_;
		}

		[Obsolete]
		static void n_SetExtraHints_Lcom_facebook_ads_ExtraHints_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Xamarin.Facebook.Ads.IFullScreenAd __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IFullScreenAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is also borrowed from the caller, so it is wrapped with
			// DoNotTransfer as well.
			global::Xamarin.Facebook.Ads.ExtraHints p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.ExtraHints> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetExtraHints (p0);
		}

		IntPtr id_setExtraHints_Lcom_facebook_ads_ExtraHints_;
		/// <summary>
		/// unsafe is required for the stackalloc pointer that holds the call arguments.
		/// </summary>
		public unsafe void SetExtraHints (global::Xamarin.Facebook.Ads.ExtraHints p0)
		{
			if (id_setExtraHints_Lcom_facebook_ads_ExtraHints_ == IntPtr.Zero)
				id_setExtraHints_Lcom_facebook_ads_ExtraHints_ = JNIEnv.GetMethodID (class_ref, "setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V");
			// One JValue for each Java parameter is placed on the stack, so no heap allocation is
			// made per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setExtraHints_Lcom_facebook_ads_ExtraHints_, __args);
		}
	}
}
