/*
 * Binds the nested Java interface FullScreenAd.ShowConfigBuilder, whose JNI name uses $ where the
 * error text uses a dot. The Invoker checks a handle against that interface before the
 * Java.Lang.Object base takes it. It then holds the object's runtime class in a global reference,
 * which Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.ads']/interface[@name='FullScreenAd.ShowConfigBuilder']"
	[Register ("com/facebook/ads/FullScreenAd$ShowConfigBuilder", "", "Xamarin.Facebook.Ads.IFullScreenAdShowConfigBuilderInvoker")]
	public partial interface IFullScreenAdShowConfigBuilder : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/facebook/ads/FullScreenAd$ShowConfigBuilder", DoNotGenerateAcw=true)]
	internal partial class IFullScreenAdShowConfigBuilderInvoker : global::Java.Lang.Object, IFullScreenAdShowConfigBuilder {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/FullScreenAd$ShowConfigBuilder", typeof (IFullScreenAdShowConfigBuilderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the object's own class, which can be a concrete implementing class, not the
		/// interface held by java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IFullScreenAdShowConfigBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFullScreenAdShowConfigBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.FullScreenAd.ShowConfigBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// before any wrapping happens.
		/// </summary>
		public IFullScreenAdShowConfigBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and deleted at once, so only
			// class_ref outlives the constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
