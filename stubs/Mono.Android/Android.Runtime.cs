// Stand-in for Mono.Android's Android.Runtime: the JNI calls, attributes and types that the binding
// uses, only those members, working against the Java VM stand-in in JavaVM.cs.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JValue (float value) : this ()
		{
			f = value;
		}

		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle)
		{
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged in this stub. Mono.Android wraps it, so that a managed
		/// exception thrown in the callback is caught and handed on rather than escaping into
		/// native code.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv {
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.Resolve (obj).Class.IsAssignableTo ((JavaClass) JavaVM.Resolve (clazz));

		public static string GetClassNameFromInstance (IntPtr obj) => JavaVM.Resolve (obj).Class.Name.Replace ('/', '.');

		public static IntPtr GetObjectClass (IntPtr obj) => JavaVM.NewLocalRef (JavaVM.Resolve (obj).Class);

		public static IntPtr NewGlobalRef (IntPtr obj) => JavaVM.NewRef (JavaVM.Resolve (obj), true);

		public static void DeleteGlobalRef (IntPtr obj) => JavaVM.DeleteRef (obj, true);

		public static void DeleteLocalRef (IntPtr obj) => JavaVM.DeleteRef (obj, false);

		public static IntPtr GetMethodID (IntPtr clazz, string name, string sig) => JavaVM.GetMethodID ((JavaClass) JavaVM.Resolve (clazz), name, sig);

		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr methodID) => Call (obj, methodID, null);

		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr methodID, JValue* args) => Call (obj, methodID, args);

		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr methodID) => (bool) Call (obj, methodID, null);

		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr methodID) => JavaVM.NewLocalRef ((JavaObject) Call (obj, methodID, null));

		static unsafe object Call (IntPtr obj, IntPtr methodID, JValue* args)
		{
			var (name, signature) = JavaVM.GetMethod (methodID);
			var types = JavaVM.ParameterTypes (signature);
			var values = new object [types.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = types [i] == 'F' ? args [i].f : JavaVM.Resolve (args [i].l);
			return JavaVM.Call (obj, name, signature, values);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : JavaVM.NewLocalRef (JavaVM.Resolve (value.Handle));

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.NewLocalRef (new JavaString (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = ((JavaString) JavaVM.Resolve (value))?.Value;
			JavaVM.Release (value, transfer);
			return text;
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) => JavaVM.StartCreateInstance (jniClassName);

		// The Java constructor of a peer class has nothing to run.
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => JavaVM.Resolve (instance);
	}
}
