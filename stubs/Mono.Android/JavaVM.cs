// Stand-in for the Java VM that Mono.Android talks to, since Android can't run here: Java classes
// whose methods have C# bodies, Java objects, and the table of JNI references that JNIEnv hands out.
// Its public members are the stand-in's own host API, for the SDK stand-in, the tests and the example.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Java.Interop;

namespace Android.Runtime {

	// A Java method's body: the object it is called on and its arguments as Java values
	// (a JavaObject or null for a reference, a float for F); it returns the same (null for V).
	public delegate object JavaMethodBody (JavaObject self, object [] args);

	public class JavaObject {
		readonly JavaClass klass;

		public JavaObject (JavaClass klass)
		{
			this.klass = klass;
		}

		public virtual JavaClass Class => klass;

		// The managed object that owns this Java object, or the first wrapper made for it.
		internal object Peer;

		public override string ToString () => Class.Name.Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (this).ToString ("x");
	}

	public sealed class JavaString : JavaObject {
		public JavaString (string value) : base (JavaVM.FindClass ("java/lang/String"))
		{
			Value = value;
		}

		public string Value { get; }

		public override string ToString () => Value;
	}

	public sealed class JavaClass : JavaObject {
		readonly Dictionary<string, JavaMethodBody> methods = new ();

		internal JavaClass (string name, JavaClass super, JavaClass [] interfaces) : base (null)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
		}

		public string Name { get; }
		public JavaClass Super { get; }
		public IReadOnlyList<JavaClass> Interfaces { get; }
		public override JavaClass Class => JavaVM.FindClass ("java/lang/Class");

		public JavaClass Method (string name, string signature, JavaMethodBody body)
		{
			lock (methods)
				methods [name + signature] = body;
			return this;
		}

		internal JavaMethodBody Find (string name, string signature)
		{
			lock (methods)
				if (methods.TryGetValue (name + signature, out var body))
					return body;
			return Super?.Find (name, signature);
		}

		public bool IsAssignableTo (JavaClass type) => this == type || (Super?.IsAssignableTo (type) ?? false) || Interfaces.Any (i => i.IsAssignableTo (type));
	}

	public static class JavaVM {
		static readonly object sync = new ();
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly Dictionary<IntPtr, (JavaObject Target, bool Global)> refs = new ();
		static readonly List<(string Name, string Signature)> methodIds = new ();
		static readonly Dictionary<Type, JavaClass> peerClasses = new ();
		static readonly Dictionary<string, Type> managedTypes = new ();
		static readonly HashSet<Assembly> scanned = new ();
		static long lastRef = 0x10000;

		static JavaVM ()
		{
			var obj = DefineClass ("java/lang/Object", null);
			DefineClass ("java/lang/Class", obj);
			DefineClass ("java/lang/String", obj);
		}

		public static JavaClass DefineClass (string name, JavaClass super, params JavaClass [] interfaces)
		{
			lock (sync) {
				if (classes.ContainsKey (name))
					throw new InvalidOperationException ($"java.lang.LinkageError: duplicate class definition: {name}");
				return classes [name] = new JavaClass (name, super, interfaces);
			}
		}

		// A class not yet defined is looked for in the Java libraries that the loaded assemblies
		// embed ([assembly: JavaLibraryReference]): each is an assembly that defines its classes when it loads.
		public static JavaClass FindClass (string name)
		{
			if (Defined (name) is JavaClass known)
				return known;
			foreach (var library in AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => a.GetCustomAttributes<JavaLibraryReferenceAttribute> ()))
				RuntimeHelpers.RunModuleConstructor (Assembly.Load (library.Filename).ManifestModule.ModuleHandle);
			return Defined (name) ?? throw new TypeLoadException ($"java.lang.NoClassDefFoundError: {name}");
		}

		static JavaClass Defined (string name)
		{
			lock (sync)
				return classes.GetValueOrDefault (name);
		}

		public static IntPtr NewLocalRef (JavaObject target) => NewRef (target, false);

		internal static IntPtr NewRef (JavaObject target, bool global)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (sync) {
				var handle = (IntPtr) (++lastRef);
				refs [handle] = (target, global);
				return handle;
			}
		}

		public static JavaObject Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync)
				if (refs.TryGetValue (handle, out var r))
					return r.Target;
			throw new ArgumentException ($"JNI ERROR: invalid or deleted reference 0x{handle:x}");
		}

		internal static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (sync)
				if (refs.TryGetValue (handle, out var r) && r.Global == global && refs.Remove (handle))
					return;
			throw new ArgumentException ($"JNI ERROR: not a valid {(global ? "global" : "local")} reference 0x{handle:x}");
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle, transfer == JniHandleOwnership.TransferGlobalRef);
		}

		internal static IntPtr GetMethodID (JavaClass type, string name, string signature)
		{
			if (type.Find (name, signature) == null)
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: {type.Name}.{name}{signature}");
			lock (sync) {
				int id = methodIds.IndexOf ((name, signature));
				if (id < 0) {
					methodIds.Add ((name, signature));
					id = methodIds.Count - 1;
				}
				return (IntPtr) (id + 1);
			}
		}

		internal static (string Name, string Signature) GetMethod (IntPtr methodID)
		{
			lock (sync)
				return methodIds [(int) methodID - 1];
		}

		// Calls a method the way Java code does: looked up by name and signature on the object's own class.
		public static object Call (IntPtr self, string name, string signature, params object [] args) => Call (Resolve (self), name, signature, args);

		public static object Call (JavaObject self, string name, string signature, params object [] args)
		{
			if (self == null)
				throw new NullReferenceException ($"java.lang.NullPointerException: {name}{signature} on null");
			var body = self.Class.Find (name, signature) ?? throw new MissingMethodException ($"java.lang.AbstractMethodError: {self.Class.Name}.{name}{signature}");
			return body (self, args);
		}

		// The type letter of each parameter in a JNI signature.
		internal static List<char> ParameterTypes (string signature)
		{
			var types = new List<char> ();
			for (int i = 1; signature [i] != ')'; i++) {
				types.Add (signature [i]);
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return types;
		}

		// The Java object for a C# object deriving from Java.Lang.Object; the C# object holds a global reference.
		internal static IntPtr NewPeer (object peer) => NewRef (new JavaObject (PeerClass (peer.GetType ())) { Peer = peer }, true);

		internal static IntPtr StartCreateInstance (string className) =>
			NewLocalRef (new JavaObject (PeerClass (ManagedType (className) ?? throw new TypeLoadException ($"No managed type is registered as {className}"))));

		// The Java class of a managed type's peers: it implements the Java interfaces named by [Register] on the
		// managed interfaces, and each of their methods runs the connector that its [Register] names.
		static JavaClass PeerClass (Type type)
		{
			var interfaces = type.GetInterfaces ().Where (i => i.GetCustomAttribute<RegisterAttribute> () != null).ToList ();
			var javaInterfaces = interfaces.Select (i => FindClass (i.GetCustomAttribute<RegisterAttribute> ().Name)).ToArray ();
			var obj = FindClass ("java/lang/Object");
			lock (sync) {
				if (peerClasses.TryGetValue (type, out var known))
					return known;
				var peerClass = DefineClass (type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? "mono/" + type.FullName.Replace ('.', '/'), obj, javaInterfaces);
				foreach (var method in interfaces.SelectMany (i => i.GetMethods ()))
					if (method.GetCustomAttribute<RegisterAttribute> () is { Connector: { Length: > 0 } } register)
						peerClass.Method (register.Name, register.Signature, Connector (register.Connector, register.Signature));
				return peerClasses [type] = peerClass;
			}
		}

		// As Mono.Android does after RegisterNatives: the handler getter gives the delegate, which is
		// called with the JNI environment, a local reference to the object and the arguments.
		static JavaMethodBody Connector (string connector, string signature)
		{
			int colon = connector.IndexOf (':');
			var handler = (Delegate) Type.GetType (connector.Substring (colon + 1), true)
				.GetMethod (connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				.Invoke (null, null);
			var types = ParameterTypes (signature);
			bool returnsObject = signature [signature.IndexOf (')') + 1] == 'L';
			return (self, args) => {
				var locals = new List<IntPtr> ();
				IntPtr Local (JavaObject value)
				{
					locals.Add (NewLocalRef (value));
					return locals [locals.Count - 1];
				}
				var native = new object [args.Length + 2];
				native [0] = IntPtr.Zero;
				native [1] = Local (self);
				for (int i = 0; i < args.Length; i++)
					native [i + 2] = types [i] == 'L' ? Local ((JavaObject) args [i]) : args [i];
				try {
					var result = handler.DynamicInvoke (native);
					if (!returnsObject)
						return result;
					var target = Resolve ((IntPtr) result);
					DeleteRef ((IntPtr) result, false);
					return target;
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				} finally {
					foreach (var local in locals)
						DeleteRef (local, false);
				}
			};
		}

		// The managed class registered with [Register] under a Java name, from the assemblies that use this runtime.
		static Type ManagedType (string javaName)
		{
			lock (sync) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (scanned.Add (assembly) && assembly.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
						foreach (var type in assembly.GetTypes ())
							if (type.IsClass && type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute register)
								managedTypes.TryAdd (register.Name, type);
				return managedTypes.GetValueOrDefault (javaName);
			}
		}

		// A wrapper (the Java.Lang.Object (IntPtr, JniHandleOwnership) constructor) takes its own global
		// reference; it becomes the object's peer only where the object has none.
		internal static IntPtr Bind (object wrapper, IntPtr handle, JniHandleOwnership transfer)
		{
			var target = Resolve (handle);
			if (target == null)
				return IntPtr.Zero;
			lock (sync)
				target.Peer ??= wrapper;
			var global = NewRef (target, true);
			Release (handle, transfer);
			return global;
		}

		internal static void Unbind (object peer, IntPtr handle)
		{
			var target = Resolve (handle);
			lock (sync)
				if (target.Peer == peer)
					target.Peer = null;
			DeleteRef (handle, true);
		}

		internal static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var target = Resolve (handle);
			if (target == null)
				return null;
			if (target.Peer is T peer) {
				Release (handle, transfer);
				return peer;
			}
			return (T) Activator.CreateInstance (WrapperType (target.Class, typeof (T)),
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, new object [] { handle, transfer }, null);
		}

		// The managed class registered for the Java class or a superclass if it is a T; else, for an
		// interface T, the Invoker that its [Register] names; else T.
		static Type WrapperType (JavaClass type, Type wanted)
		{
			for (var c = type; c != null; c = c.Super)
				if (ManagedType (c.Name) is Type registered && wanted.IsAssignableFrom (registered))
					return registered;
			if (wanted.IsInterface)
				return wanted.Assembly.GetType (wanted.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			return wanted;
		}
	}
}
