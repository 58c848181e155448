// Stand-in for Mono.Android's Java.Interop types that the binding uses, only those members.
using System;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable {
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		public JniType (string classname)
		{
			PeerReference = new JniObjectReference (JavaVM.NewRef (JavaVM.FindClass (classname), true));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
		}

		// Found when first used, as the class may come from a library not loaded yet.
		public JniType JniPeerType => jniPeerType ??= new JniType (jniPeerTypeName);

		public Type ManagedPeerType { get; }
	}

	// Names a Java library (an assembly that defines its Java classes when it loads) that an assembly embeds.
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class JavaLibraryReferenceAttribute : Attribute {
		public JavaLibraryReferenceAttribute (string filename)
		{
			Filename = filename;
		}

		public string Filename { get; }
	}

	public static class EventHelper {
		// The first handler creates the Implementor and hands it to Java.
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		// Removing the last handler takes the Implementor back from Java.
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
