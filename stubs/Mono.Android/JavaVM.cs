// Stand-in for the Java VM of an Android device: classes by JNI name, objects behind handles, calls on them,
// and the Android runtime's Java classes for managed types, bound by their [Register] attributes.
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public sealed record JavaClass (string Name, JavaClass Super, JavaClass [] Interfaces) {
		// Keyed "name.(signature)": each body takes this object's handle and the arguments (int, bool,
		// IntPtr for an object) and returns the result, or null for void.
		public Dictionary<string, Func<IntPtr, object [], object>> Methods { get; } = new ();
	}

	public sealed record JavaObject (JavaClass Class, object Value);

	public static class JavaVM {
		static readonly List<JavaObject> heap = [null];
		static readonly Dictionary<string, JavaClass> classes = new ();

		static JavaVM ()
		{
			var obj = Define ("java/lang/Object", null);
			Define ("java/lang/String", obj);
			Define ("java/lang/Class", obj);
			RewardSdk.Load ();
		}

		public static JavaClass Define (string name, JavaClass super, params JavaClass [] interfaces) =>
			classes [name] = new JavaClass (name, super, interfaces);

		public static JavaClass FindClass (string name) =>
			classes.TryGetValue (name, out var c) ? c : throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);

		public static IntPtr NewObject (JavaClass c, object value = null)
		{
			heap.Add (new JavaObject (c, value));
			return heap.Count - 1;
		}

		public static JavaObject Deref (IntPtr handle) => heap [(int) handle];

		public static object Call (IntPtr self, string id, params object [] args) => Invoke (Deref (self).Class, self, id, args);

		// Runs the body that class c or its nearest super class has: a virtual call from the object's class.
		public static object Invoke (JavaClass c, IntPtr self, string id, object [] args)
		{
			for (; c != null; c = c.Super)
				if (c.Methods.TryGetValue (id, out var body))
					return body (self, args);
			throw new MissingMethodException ("java.lang.AbstractMethodError: " + id);
		}

		// A bound type's own Java class; for any other type, one made for it that extends its nearest bound
		// base, implements its bound interfaces, and has a native method for each bound member it overrides
		// or implements, dispatched to the delegate of the handler getter that the member's connector names.
		public static JavaClass ClassFor (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return FindClass (register.Name);
			var name = type.FullName.Replace ('.', '/');
			if (classes.TryGetValue (name, out var made))
				return made;
			var super = type.BaseType;
			while (!super.IsDefined (typeof (RegisterAttribute), false))
				super = super.BaseType;
			var interfaces = type.GetInterfaces ().Where (i => i.IsDefined (typeof (RegisterAttribute), false)).ToArray ();
			var c = Define (name, ClassFor (super), interfaces.Select (ClassFor).ToArray ());
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				if (!m.DeclaringType.IsDefined (typeof (RegisterAttribute), false))
					AddNative (c, m.GetBaseDefinition ());
			foreach (var m in interfaces.SelectMany (i => i.GetMethods ()))
				AddNative (c, m);
			return c;
		}

		static void AddNative (JavaClass c, MethodInfo member)
		{
			var register = member.GetCustomAttribute<RegisterAttribute> (false);
			if (string.IsNullOrEmpty (register?.Connector))
				return;
			var getter = register.Connector.Split (':');
			var type = getter.Length > 1 ? Type.GetType (getter [1], true) : member.DeclaringType;
			var handler = (Delegate) type.GetMethod (getter [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			c.Methods [register.Name + "." + register.Signature] = (self, args) => handler.DynamicInvoke ([IntPtr.Zero, self, .. args]);
		}
	}
}
