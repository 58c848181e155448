/*
 * Binds the Java MediaViewListener callback interface to C# in both directions. Its eight methods
 * report playback, fullscreen and volume events for a MediaView. When Java hands over an existing
 * listener, IMediaViewListenerInvoker wraps its handle and forwards each C# call to the Java
 * method through JNI, caching method IDs per instance on first use. When Java calls a managed
 * implementation, the static n_ methods, reached through delegates named in the Register
 * attributes, wrap the Java handles and call the matching interface method.
 * IMediaViewListenerImplementor is a Java-backed listener that turns each callback into a raise of
 * whichever EventHandler field is set, passing its stored sender and a new event-args object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Xamarin.Facebook.Ads
{
	#region IMediaViewListener
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='MediaViewListener']"
	[Register ("com/facebook/ads/MediaViewListener", "", "Xamarin.Facebook.Ads.IMediaViewListenerInvoker")]
	public partial interface IMediaViewListener : IJavaObject {
		/// <summary>
		/// The third Register argument names the static getter in IMediaViewListenerInvoker that
		/// supplies the native callback for Java calls to onComplete, so renaming that getter
		/// without updating this string breaks the link.
		/// </summary>
		[Register ("onComplete", "(Lcom/facebook/ads/MediaView;)V", "GetOnComplete_Lcom_facebook_ads_MediaView_Handler:Xamarin.Facebook.Ads.IMediaViewListenerInvoker, Xamarin.Facebook.Ads")]
		void OnComplete (global::Xamarin.Facebook.Ads.MediaView p0);

		[Register ("onEnterFullscreen", "(Lcom/facebook/ads/MediaView;)V", "GetOnEnterFullscreen_Lcom_facebook_ads_MediaView_Handler:Xamarin.Facebook.Ads.IMediaViewListenerInvoker, Xamarin.Facebook.Ads")]
		void OnEnterFullscreen (global::Xamarin.Facebook.Ads.MediaView p0);

		[Register ("onExitFullscreen", "(Lcom/facebook/ads/MediaView;)V", "GetOnExitFullscreen_Lcom_facebook_ads_MediaView_Handler:Xamarin.Facebook.Ads.IMediaViewListenerInvoker, Xamarin.Facebook.Ads")]
		void OnExitFullscreen (global::Xamarin.Facebook.Ads.MediaView p0);

		[Register ("onFullscreenBackground", "(Lcom/facebook/ads/MediaView;)V", "GetOnFullscreenBackground_Lcom_facebook_ads_MediaView_Handler:Xamarin.Facebook.Ads.IMediaViewListenerInvoker, Xamarin.Facebook.Ads")]
		void OnFullscreenBackground (global::Xamarin.Facebook.Ads.MediaView p0);

		[Register ("onFullscreenForeground", "(Lcom/facebook/ads/MediaView;)V", "GetOnFullscreenForeground_Lcom_facebook_ads_MediaView_Handler:Xamarin.Facebook.Ads.IMediaViewListenerInvoker, Xamarin.Facebook.Ads")]
		void OnFullscreenForeground (global::Xamarin.Facebook.Ads.MediaView p0);

		[Register ("onPause", "(Lcom/facebook/ads/MediaView;)V", "GetOnPause_Lcom_facebook_ads_MediaView_Handler:Xamarin.Facebook.Ads.IMediaViewListenerInvoker, Xamarin.Facebook.Ads")]
		void OnPause (global::Xamarin.Facebook.Ads.MediaView p0);

		[Register ("onPlay", "(Lcom/facebook/ads/MediaView;)V", "GetOnPlay_Lcom_facebook_ads_MediaView_Handler:Xamarin.Facebook.Ads.IMediaViewListenerInvoker, Xamarin.Facebook.Ads")]
		void OnPlay (global::Xamarin.Facebook.Ads.MediaView p0);

		/// <summary>
		/// The JNI signature ends in F, a Java float, so this callback carries an extra float and
		/// its handler uses the PPLF delegate shape instead of PPL.
		/// </summary>
		[Register ("onVolumeChange", "(Lcom/facebook/ads/MediaView;F)V", "GetOnVolumeChange_Lcom_facebook_ads_MediaView_FHandler:Xamarin.Facebook.Ads.IMediaViewListenerInvoker, Xamarin.Facebook.Ads")]
		void OnVolumeChange (global::Xamarin.Facebook.Ads.MediaView p0, float p1);
	}
	#endregion

	#region IMediaViewListenerInvoker
	/// <summary>
	/// Registered for the same Java interface, but no Java wrapper class is generated for this
	/// type, because it only wraps Java objects that already exist.
	/// </summary>
	[Register ("com/facebook/ads/MediaViewListener", DoNotGenerateAcw=true)]
	internal class IMediaViewListenerInvoker : global::Java.Lang.Object, global::Xamarin.Facebook.Ads.IMediaViewListener {

		/// <summary>
		/// Shared JNI member lookup for the Java interface type; both java_class_ref and
		/// JniPeerMembers read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/MediaViewListener", typeof (IMediaViewListenerInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, used by Validate to test instances. It
		/// differs from class_ref, which is the runtime class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, created in the constructor,
		/// used for every method ID lookup and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer typed as IMediaViewListener for a Java handle; transfer says
		/// whether the handle's reference is taken over or left with the caller.
		/// </summary>
		public static new IMediaViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMediaViewListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's real Java class, when the handle does
		/// not implement the Java interface; otherwise returns it unchanged so it can be passed
		/// straight to the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.MediaViewListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing it afterwards makes a second
		/// Dispose skip the delete instead of freeing an already freed reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// before any wrapper state exists.
		/// </summary>
		public IMediaViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current
			// native frame. It is promoted to a global reference, and the local one is deleted at
			// once so the local reference table does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate in a static field so it is created once and is not garbage-collected
		/// while Java may still call it.
		/// </summary>
		static Delegate? cb_onComplete_Lcom_facebook_ads_MediaView_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on IMediaViewListener.OnComplete, not
		/// from C# code. On the first call it wraps n_OnComplete in a JNI-marshalling delegate;
		/// later calls return the cached one.
		/// </summary>
		static Delegate GetOnComplete_Lcom_facebook_ads_MediaView_Handler ()
		{
			if (cb_onComplete_Lcom_facebook_ads_MediaView_ == null)
				cb_onComplete_Lcom_facebook_ads_MediaView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnComplete_Lcom_facebook_ads_MediaView_);
			return cb_onComplete_Lcom_facebook_ads_MediaView_;
		}

		/// <summary>
		/// Entry point when Java calls onComplete on a managed implementation. Both handles are
		/// wrapped with DoNotTransfer, so the references stay owned by the caller, and the call
		/// goes to that object's OnComplete.
		/// </summary>
		static void n_OnComplete_Lcom_facebook_ads_MediaView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IMediaViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.MediaView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnComplete (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID, zero until the first OnComplete call looks it up on class_ref, then
		/// reused by this invoker instance.
		/// </summary>
		IntPtr id_onComplete_Lcom_facebook_ads_MediaView_;
		public unsafe void OnComplete (global::Xamarin.Facebook.Ads.MediaView p0)
		{
			if (id_onComplete_Lcom_facebook_ads_MediaView_ == IntPtr.Zero)
				id_onComplete_Lcom_facebook_ads_MediaView_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/facebook/ads/MediaView;)V");
			// One JValue slot per Java parameter, allocated on the stack, so forwarding the call
			// allocates nothing on the heap.
			JValue* __args = stackalloc JValue [1];
			// A null MediaView is sent to Java as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComplete_Lcom_facebook_ads_MediaView_, __args);
		}

		/// <summary>
		/// Create-once delegate cache for onEnterFullscreen, kept alive the same way as the
		/// onComplete one.
		/// </summary>
		static Delegate? cb_onEnterFullscreen_Lcom_facebook_ads_MediaView_;
#pragma warning disable 0169
		static Delegate GetOnEnterFullscreen_Lcom_facebook_ads_MediaView_Handler ()
		{
			if (cb_onEnterFullscreen_Lcom_facebook_ads_MediaView_ == null)
				cb_onEnterFullscreen_Lcom_facebook_ads_MediaView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEnterFullscreen_Lcom_facebook_ads_MediaView_);
			return cb_onEnterFullscreen_Lcom_facebook_ads_MediaView_;
		}

		/// <summary>
		/// Java-to-C# entry for onEnterFullscreen: wraps both handles without taking ownership,
		/// then dispatches to the managed listener.
		/// </summary>
		static void n_OnEnterFullscreen_Lcom_facebook_ads_MediaView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IMediaViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.MediaView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnterFullscreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up on the first OnEnterFullscreen call and cached for this instance.
		/// </summary>
		IntPtr id_onEnterFullscreen_Lcom_facebook_ads_MediaView_;
		public unsafe void OnEnterFullscreen (global::Xamarin.Facebook.Ads.MediaView p0)
		{
			if (id_onEnterFullscreen_Lcom_facebook_ads_MediaView_ == IntPtr.Zero)
				id_onEnterFullscreen_Lcom_facebook_ads_MediaView_ = JNIEnv.GetMethodID (class_ref, "onEnterFullscreen", "(Lcom/facebook/ads/MediaView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEnterFullscreen_Lcom_facebook_ads_MediaView_, __args);
		}

		/// <summary>
		/// Create-once delegate cache for onExitFullscreen.
		/// </summary>
		static Delegate? cb_onExitFullscreen_Lcom_facebook_ads_MediaView_;
#pragma warning disable 0169
		static Delegate GetOnExitFullscreen_Lcom_facebook_ads_MediaView_Handler ()
		{
			if (cb_onExitFullscreen_Lcom_facebook_ads_MediaView_ == null)
				cb_onExitFullscreen_Lcom_facebook_ads_MediaView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnExitFullscreen_Lcom_facebook_ads_MediaView_);
			return cb_onExitFullscreen_Lcom_facebook_ads_MediaView_;
		}

		/// <summary>
		/// Java-to-C# entry for onExitFullscreen, wrapping handles with DoNotTransfer before
		/// dispatch.
		/// </summary>
		static void n_OnExitFullscreen_Lcom_facebook_ads_MediaView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IMediaViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.MediaView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnExitFullscreen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onExitFullscreen, filled lazily from class_ref.
		/// </summary>
		IntPtr id_onExitFullscreen_Lcom_facebook_ads_MediaView_;
		public unsafe void OnExitFullscreen (global::Xamarin.Facebook.Ads.MediaView p0)
		{
			if (id_onExitFullscreen_Lcom_facebook_ads_MediaView_ == IntPtr.Zero)
				id_onExitFullscreen_Lcom_facebook_ads_MediaView_ = JNIEnv.GetMethodID (class_ref, "onExitFullscreen", "(Lcom/facebook/ads/MediaView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onExitFullscreen_Lcom_facebook_ads_MediaView_, __args);
		}

		/// <summary>
		/// Create-once delegate cache for onFullscreenBackground.
		/// </summary>
		static Delegate? cb_onFullscreenBackground_Lcom_facebook_ads_MediaView_;
#pragma warning disable 0169
		static Delegate GetOnFullscreenBackground_Lcom_facebook_ads_MediaView_Handler ()
		{
			if (cb_onFullscreenBackground_Lcom_facebook_ads_MediaView_ == null)
				cb_onFullscreenBackground_Lcom_facebook_ads_MediaView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFullscreenBackground_Lcom_facebook_ads_MediaView_);
			return cb_onFullscreenBackground_Lcom_facebook_ads_MediaView_;
		}

		/// <summary>
		/// Java-to-C# entry for onFullscreenBackground.
		/// </summary>
		static void n_OnFullscreenBackground_Lcom_facebook_ads_MediaView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IMediaViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.MediaView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFullscreenBackground (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onFullscreenBackground, filled on first use.
		/// </summary>
		IntPtr id_onFullscreenBackground_Lcom_facebook_ads_MediaView_;
		public unsafe void OnFullscreenBackground (global::Xamarin.Facebook.Ads.MediaView p0)
		{
			if (id_onFullscreenBackground_Lcom_facebook_ads_MediaView_ == IntPtr.Zero)
				id_onFullscreenBackground_Lcom_facebook_ads_MediaView_ = JNIEnv.GetMethodID (class_ref, "onFullscreenBackground", "(Lcom/facebook/ads/MediaView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFullscreenBackground_Lcom_facebook_ads_MediaView_, __args);
		}

		/// <summary>
		/// Create-once delegate cache for onFullscreenForeground.
		/// </summary>
		static Delegate? cb_onFullscreenForeground_Lcom_facebook_ads_MediaView_;
#pragma warning disable 0169
		static Delegate GetOnFullscreenForeground_Lcom_facebook_ads_MediaView_Handler ()
		{
			if (cb_onFullscreenForeground_Lcom_facebook_ads_MediaView_ == null)
				cb_onFullscreenForeground_Lcom_facebook_ads_MediaView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFullscreenForeground_Lcom_facebook_ads_MediaView_);
			return cb_onFullscreenForeground_Lcom_facebook_ads_MediaView_;
		}

		/// <summary>
		/// Java-to-C# entry for onFullscreenForeground.
		/// </summary>
		static void n_OnFullscreenForeground_Lcom_facebook_ads_MediaView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IMediaViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.MediaView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFullscreenForeground (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onFullscreenForeground, filled on first use.
		/// </summary>
		IntPtr id_onFullscreenForeground_Lcom_facebook_ads_MediaView_;
		public unsafe void OnFullscreenForeground (global::Xamarin.Facebook.Ads.MediaView p0)
		{
			if (id_onFullscreenForeground_Lcom_facebook_ads_MediaView_ == IntPtr.Zero)
				id_onFullscreenForeground_Lcom_facebook_ads_MediaView_ = JNIEnv.GetMethodID (class_ref, "onFullscreenForeground", "(Lcom/facebook/ads/MediaView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFullscreenForeground_Lcom_facebook_ads_MediaView_, __args);
		}

		/// <summary>
		/// Create-once delegate cache for onPause.
		/// </summary>
		static Delegate? cb_onPause_Lcom_facebook_ads_MediaView_;
#pragma warning disable 0169
		static Delegate GetOnPause_Lcom_facebook_ads_MediaView_Handler ()
		{
			if (cb_onPause_Lcom_facebook_ads_MediaView_ == null)
				cb_onPause_Lcom_facebook_ads_MediaView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPause_Lcom_facebook_ads_MediaView_);
			return cb_onPause_Lcom_facebook_ads_MediaView_;
		}

		/// <summary>
		/// Java-to-C# entry for onPause.
		/// </summary>
		static void n_OnPause_Lcom_facebook_ads_MediaView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IMediaViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.MediaView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPause, filled on first use.
		/// </summary>
		IntPtr id_onPause_Lcom_facebook_ads_MediaView_;
		public unsafe void OnPause (global::Xamarin.Facebook.Ads.MediaView p0)
		{
			if (id_onPause_Lcom_facebook_ads_MediaView_ == IntPtr.Zero)
				id_onPause_Lcom_facebook_ads_MediaView_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Lcom/facebook/ads/MediaView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPause_Lcom_facebook_ads_MediaView_, __args);
		}

		/// <summary>
		/// Create-once delegate cache for onPlay.
		/// </summary>
		static Delegate? cb_onPlay_Lcom_facebook_ads_MediaView_;
#pragma warning disable 0169
		static Delegate GetOnPlay_Lcom_facebook_ads_MediaView_Handler ()
		{
			if (cb_onPlay_Lcom_facebook_ads_MediaView_ == null)
				cb_onPlay_Lcom_facebook_ads_MediaView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlay_Lcom_facebook_ads_MediaView_);
			return cb_onPlay_Lcom_facebook_ads_MediaView_;
		}

		/// <summary>
		/// Java-to-C# entry for onPlay.
		/// </summary>
		static void n_OnPlay_Lcom_facebook_ads_MediaView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IMediaViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.MediaView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onPlay, filled on first use.
		/// </summary>
		IntPtr id_onPlay_Lcom_facebook_ads_MediaView_;
		public unsafe void OnPlay (global::Xamarin.Facebook.Ads.MediaView p0)
		{
			if (id_onPlay_Lcom_facebook_ads_MediaView_ == IntPtr.Zero)
				id_onPlay_Lcom_facebook_ads_MediaView_ = JNIEnv.GetMethodID (class_ref, "onPlay", "(Lcom/facebook/ads/MediaView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlay_Lcom_facebook_ads_MediaView_, __args);
		}

		/// <summary>
		/// Uses the PPLF delegate type, because this callback passes a float after the MediaView
		/// handle.
		/// </summary>
		static Delegate? cb_onVolumeChange_Lcom_facebook_ads_MediaView_F;
#pragma warning disable 0169
		static Delegate GetOnVolumeChange_Lcom_facebook_ads_MediaView_FHandler ()
		{
			if (cb_onVolumeChange_Lcom_facebook_ads_MediaView_F == null)
				cb_onVolumeChange_Lcom_facebook_ads_MediaView_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_OnVolumeChange_Lcom_facebook_ads_MediaView_F);
			return cb_onVolumeChange_Lcom_facebook_ads_MediaView_F;
		}

		/// <summary>
		/// The float arrives as a plain value, so only the two object handles need wrapping before
		/// dispatch.
		/// </summary>
		static void n_OnVolumeChange_Lcom_facebook_ads_MediaView_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.IMediaViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Ads.MediaView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVolumeChange (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cached method ID for onVolumeChange is looked up with the float-bearing signature,
		/// so it cannot be shared with the single-argument callbacks.
		/// </summary>
		IntPtr id_onVolumeChange_Lcom_facebook_ads_MediaView_F;
		public unsafe void OnVolumeChange (global::Xamarin.Facebook.Ads.MediaView p0, float p1)
		{
			if (id_onVolumeChange_Lcom_facebook_ads_MediaView_F == IntPtr.Zero)
				id_onVolumeChange_Lcom_facebook_ads_MediaView_F = JNIEnv.GetMethodID (class_ref, "onVolumeChange", "(Lcom/facebook/ads/MediaView;F)V");
			// Two slots, in Java parameter order: the MediaView handle first, then the float.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The float goes into a JValue as a Java float, matching the F in the method
			// signature.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVolumeChange_Lcom_facebook_ads_MediaView_F, __args);
		}

		/// <summary>
		/// Supplies the base Java.Lang.Object with this wrapper's cached class reference and the
		/// managed peer type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
	#endregion

	#region IMediaViewListenerImplementor
	/// <summary>
	/// Registers a Java class under this name, so Java receives a real listener object whose
	/// callbacks reach the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/facebook/ads/MediaViewListenerImplementor")]
	internal sealed class IMediaViewListenerImplementor : global::Java.Lang.Object, IMediaViewListener {


		/// <summary>
		/// Starts creating the Java peer through its no-argument constructor; TransferLocalRef
		/// hands the resulting local reference over to this wrapper.
		/// </summary>
		public IMediaViewListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/facebook/ads/MediaViewListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java-side construction started in the base-constructor argument, using
			// the same ()V signature.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Passed as the sender of every event raised here; set once in the constructor.
		/// </summary>
		object? sender;

		/// <summary>
		/// Public delegate field rather than an event; while it is null, the matching callback does
		/// nothing.
		/// </summary>
		public EventHandler<CompleteEventArgs>? OnCompleteHandler;
		public void OnComplete (global::Xamarin.Facebook.Ads.MediaView? p0)
		{
			// Copying the field first means a handler cleared on another thread between the check
			// and the call cannot cause a NullReferenceException.
			var __h = OnCompleteHandler;
			if (__h != null)
				__h (sender, new CompleteEventArgs (p0));
		}

		public EventHandler<EnterFullscreenEventArgs>? OnEnterFullscreenHandler;
		public void OnEnterFullscreen (global::Xamarin.Facebook.Ads.MediaView? p0)
		{
			// Same copy-then-invoke pattern; each callback builds a fresh
			// EnterFullscreenEventArgs.
			var __h = OnEnterFullscreenHandler;
			if (__h != null)
				__h (sender, new EnterFullscreenEventArgs (p0));
		}

		public EventHandler<ExitFullscreenEventArgs>? OnExitFullscreenHandler;
		public void OnExitFullscreen (global::Xamarin.Facebook.Ads.MediaView? p0)
		{
			// Copy-then-invoke for exit-fullscreen callbacks.
			var __h = OnExitFullscreenHandler;
			if (__h != null)
				__h (sender, new ExitFullscreenEventArgs (p0));
		}

		public EventHandler<FullscreenBackgroundEventArgs>? OnFullscreenBackgroundHandler;
		public void OnFullscreenBackground (global::Xamarin.Facebook.Ads.MediaView? p0)
		{
			// Copy-then-invoke for fullscreen-background callbacks.
			var __h = OnFullscreenBackgroundHandler;
			if (__h != null)
				__h (sender, new FullscreenBackgroundEventArgs (p0));
		}

		public EventHandler<FullscreenForegroundEventArgs>? OnFullscreenForegroundHandler;
		public void OnFullscreenForeground (global::Xamarin.Facebook.Ads.MediaView? p0)
		{
			// Copy-then-invoke for fullscreen-foreground callbacks.
			var __h = OnFullscreenForegroundHandler;
			if (__h != null)
				__h (sender, new FullscreenForegroundEventArgs (p0));
		}

		public EventHandler<PauseEventArgs>? OnPauseHandler;
		public void OnPause (global::Xamarin.Facebook.Ads.MediaView? p0)
		{
			// Copy-then-invoke for pause callbacks.
			var __h = OnPauseHandler;
			if (__h != null)
				__h (sender, new PauseEventArgs (p0));
		}

		public EventHandler<PlayEventArgs>? OnPlayHandler;
		public void OnPlay (global::Xamarin.Facebook.Ads.MediaView? p0)
		{
			// Copy-then-invoke for play callbacks.
			var __h = OnPlayHandler;
			if (__h != null)
				__h (sender, new PlayEventArgs (p0));
		}

		public EventHandler<VolumeChangeEventArgs>? OnVolumeChangeHandler;
		public void OnVolumeChange (global::Xamarin.Facebook.Ads.MediaView? p0, float p1)
		{
			// Copy-then-invoke; the float reaches handlers unchanged as P1 of
			// VolumeChangeEventArgs.
			var __h = OnVolumeChangeHandler;
			if (__h != null)
				__h (sender, new VolumeChangeEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when all eight handler fields are null; any single set handler makes
		/// it false.
		/// </summary>
		internal static bool __IsEmpty (IMediaViewListenerImplementor value)
		{
			return value.OnCompleteHandler == null && value.OnEnterFullscreenHandler == null && value.OnExitFullscreenHandler == null && value.OnFullscreenBackgroundHandler == null && value.OnFullscreenForegroundHandler == null && value.OnPauseHandler == null && value.OnPlayHandler == null && value.OnVolumeChangeHandler == null;
		}
	}
	#endregion
}
