/*
 * Bridges the Java RewardedAdListener callback interface and managed code in both directions.
 * IRewardedAdListener is the managed view of its three no-argument callbacks.
 * IRewardedAdListenerInvoker wraps a Java object that implements the interface, so managed callers
 * can invoke its methods over JNI, and it also hosts the static handlers through which Java
 * reaches a managed implementation. IRewardedAdListenerImplementor is a Java-backed listener whose
 * callbacks raise plain EventHandler fields, passing the sender given at construction.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='RewardedAdListener']"
	[Register ("com/facebook/ads/RewardedAdListener", "", "Xamarin.Facebook.Ads.IRewardedAdListenerInvoker")]
	public partial interface IRewardedAdListener : IJavaObject {
		/// <summary>
		/// The third Register argument names a static getter on the invoker, in "method:Type,
		/// Assembly" form, that supplies the delegate Java calls when a managed class implements
		/// this callback. The "()V" signature means no arguments and a void return.
		/// </summary>
		[Register ("onRewardedAdCompleted", "()V", "GetOnRewardedAdCompletedHandler:Xamarin.Facebook.Ads.IRewardedAdListenerInvoker, Xamarin.Facebook.Ads")]
		void OnRewardedAdCompleted ();

		[Register ("onRewardedAdServerFailed", "()V", "GetOnRewardedAdServerFailedHandler:Xamarin.Facebook.Ads.IRewardedAdListenerInvoker, Xamarin.Facebook.Ads")]
		void OnRewardedAdServerFailed ();

		[Register ("onRewardedAdServerSucceeded", "()V", "GetOnRewardedAdServerSucceededHandler:Xamarin.Facebook.Ads.IRewardedAdListenerInvoker, Xamarin.Facebook.Ads")]
		void OnRewardedAdServerSucceeded ();
	}

	[Register ("com/facebook/ads/RewardedAdListener", DoNotGenerateAcw=true)]
	internal class IRewardedAdListenerInvoker : Java.Lang.Object, IRewardedAdListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/RewardedAdListener", typeof (IRewardedAdListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is set in the constructor,
		/// released in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static IRewardedAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRewardedAdListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A Java object that does not implement
		/// the interface is rejected with an InvalidCastException naming its actual class, so it is
		/// never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.RewardedAdListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference and zeroes it, so a second Dispose skips
		/// DeleteGlobalRef. Base disposal then handles the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRewardedAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for later calls, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRewardedAdCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on the first request and caches it in the static field,
		/// so every registration reuses one delegate that stays reachable.
		/// </summary>
		static Delegate GetOnRewardedAdCompletedHandler ()
		{
			if (cb_onRewardedAdCompleted == null)
				cb_onRewardedAdCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdCompleted);
			return cb_onRewardedAdCompleted;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds or creates the managed object for native__this
		/// without taking ownership of the reference Java passed, then forwards to the interface
		/// method.
		/// </summary>
		static void n_OnRewardedAdCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IRewardedAdListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdCompleted;
		/// <summary>
		/// The method ID is resolved once per invoker instance on the first call and then reused;
		/// IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		public void OnRewardedAdCompleted ()
		{
			if (id_onRewardedAdCompleted == IntPtr.Zero)
				id_onRewardedAdCompleted = JNIEnv.GetMethodID (class_ref, "onRewardedAdCompleted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedAdCompleted);
		}

		static Delegate cb_onRewardedAdServerFailed;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdServerFailedHandler ()
		{
			if (cb_onRewardedAdServerFailed == null)
				cb_onRewardedAdServerFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdServerFailed);
			return cb_onRewardedAdServerFailed;
		}

		static void n_OnRewardedAdServerFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IRewardedAdListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerFailed ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdServerFailed;
		public void OnRewardedAdServerFailed ()
		{
			if (id_onRewardedAdServerFailed == IntPtr.Zero)
				id_onRewardedAdServerFailed = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedAdServerFailed);
		}

		static Delegate cb_onRewardedAdServerSucceeded;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdServerSucceededHandler ()
		{
			if (cb_onRewardedAdServerSucceeded == null)
				cb_onRewardedAdServerSucceeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdServerSucceeded);
			return cb_onRewardedAdServerSucceeded;
		}

		static void n_OnRewardedAdServerSucceeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Ads.IRewardedAdListener __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerSucceeded ();
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdServerSucceeded;
		public void OnRewardedAdServerSucceeded ()
		{
			if (id_onRewardedAdServerSucceeded == IntPtr.Zero)
				id_onRewardedAdServerSucceeded = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerSucceeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRewardedAdServerSucceeded);
		}

	}

	/// <summary>
	/// Java-side listener that forwards each callback to a managed EventHandler field, so C# code
	/// can subscribe delegates instead of implementing the interface.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/facebook/ads/RewardedAdListenerImplementor")]
	internal sealed class IRewardedAdListenerImplementor : global::Java.Lang.Object, global::Xamarin.Facebook.Ads.IRewardedAdListener {
		object sender;
		public EventHandler OnRewardedAdCompletedHandler;
		public EventHandler OnRewardedAdServerFailedHandler;
		public EventHandler OnRewardedAdServerSucceededHandler;

		/// <summary>
		/// StartCreateInstance obtains the Java instance for the no-argument constructor as a local
		/// reference, and the base takes ownership of it. FinishCreateInstance then completes
		/// construction on that handle once the managed peer exists.
		/// </summary>
		public IRewardedAdListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/facebook/ads/RewardedAdListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnRewardedAdCompleted ()
		{
			// Copying the field first means a concurrent unsubscribe that sets it to null between
			// the check and the call cannot cause a NullReferenceException. With no handler
			// attached, the callback does nothing.
			var __h = OnRewardedAdCompletedHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public void OnRewardedAdServerFailed ()
		{
			var __h = OnRewardedAdServerFailedHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public void OnRewardedAdServerSucceeded ()
		{
			var __h = OnRewardedAdServerSucceededHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		/// <summary>
		/// True only when all three handler fields are null. A single subscribed handler makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IRewardedAdListenerImplementor value)
		{
			return
				value.OnRewardedAdCompletedHandler == null &&
				value.OnRewardedAdServerFailedHandler == null &&
				value.OnRewardedAdServerSucceededHandler == null;
		}
	}
}
