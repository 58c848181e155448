/*
 * Binds the Java interface com.facebook.ads.Ad: IAd is the managed interface, and its Register
 * attribute names IAdInvoker as the class that wraps Java objects implementing it. The Invoker
 * checks the object's type before wrapping it, keeps a global reference to the object's own class
 * while it lives, and frees that reference on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='Ad']"
	[Register ("com/facebook/ads/Ad", "", "Xamarin.Facebook.Ads.IAdInvoker")]
	public partial interface IAd : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/facebook/ads/Ad", DoNotGenerateAcw=true)]
	internal partial class IAdInvoker : global::Java.Lang.Object, IAd {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/Ad", typeof (IAdInvoker));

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

		IntPtr class_ref;

		public static IAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAd> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Example: a handle to a java.lang.String throws "Unable to convert instance of type
			// 'java.lang.String' to type 'com.facebook.ads.Ad'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.Ad"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
