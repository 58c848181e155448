// Stand-in for Mono.Android's Java.Lang.Object: a C# object tied to a Java object of the Java VM
// stand-in, either as its owner (a C# class deriving from it gets a Java peer) or as a wrapper.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object ()
		{
			Handle = JavaVM.NewPeer (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = JavaVM.Bind (this, handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle != IntPtr.Zero)
				JavaVM.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.GetObject<T> (handle, transfer);
	}
}
