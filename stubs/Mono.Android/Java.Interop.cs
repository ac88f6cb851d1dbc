// Stand-in for Java.Interop's peer types: calls go to the in-process VM of JavaVM.cs.
namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public readonly record struct JniObjectReference (IntPtr Handle);

	public sealed class JniType {
		internal readonly JavaClass Class;

		public JniType (string name)
		{
			Class = JavaVM.FindClass (name);
			PeerReference = new JniObjectReference (JavaVM.NewObject (JavaVM.FindClass ("java/lang/Class"), Class));
		}

		public JniObjectReference PeerReference { get; }
	}

	public readonly struct JniArgumentValue {
		internal readonly long Value;

		public JniArgumentValue (int value) => Value = value;

		public JniArgumentValue (IntPtr value) => Value = (long) value;
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }

		public sealed unsafe class JniInstanceMethods (JniPeerMembers members) {
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, params JniArgumentValue [] parameters) =>
				new JniObjectReference (JavaVM.NewObject (JavaVM.ClassFor (declaringType)));

			// The stand-in's Java classes have no constructor bodies to run.
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, params JniArgumentValue [] parameters)
			{
			}

			// Virtual when self is the bound type or its invoker; otherwise a managed subclass calls base,
			// and the declaring Java class's body runs, as a non-virtual call.
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var type = self.GetType ();
				var handle = self.PeerReference.Handle;
				var from = type == members.ManagedPeerType || type == self.JniPeerMembers.ManagedPeerType ? JavaVM.Deref (handle).Class : members.JniPeerType.Class;
				JavaVM.Invoke (from, handle, encodedMember, Arguments (encodedMember, parameters));
			}

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JavaVM.Call (self.PeerReference.Handle, encodedMember, Arguments (encodedMember, parameters));

			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(int) JavaVM.Call (self.PeerReference.Handle, encodedMember, Arguments (encodedMember, parameters));

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference ((IntPtr) JavaVM.Call (self.PeerReference.Handle, encodedMember, Arguments (encodedMember, parameters)));

			// Reads each argument as the JNI signature types it: I an int, Z a boolean, L...; an object handle.
			static object [] Arguments (string encodedMember, JniArgumentValue* parameters)
			{
				var args = new List<object> ();
				for (int i = encodedMember.IndexOf ('(') + 1; encodedMember [i] != ')'; i++) {
					var value = parameters [args.Count].Value;
					args.Add (encodedMember [i] == 'I' ? (int) value : encodedMember [i] == 'Z' ? value != 0 : (IntPtr) value);
					if (encodedMember [i] == 'L')
						i = encodedMember.IndexOf (';', i);
				}
				return args.ToArray ();
			}
		}
	}
}
