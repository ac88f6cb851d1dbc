// Stand-in for Mono.Android's Android.Runtime types that the binding calls; no Android runtime can be had here.
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field)]
	public sealed class RegisterAttribute (string name) : Attribute {
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name => name;
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : JniPeerMembers (jniPeerTypeName, managedPeerType) {
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.NewObject (JavaVM.FindClass ("java/lang/String"), text);

		/// <summary>
		/// This stub ignores the ownership argument; Mono.Android deletes a transferred local
		/// reference after reading the string.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) JavaVM.Deref (handle)?.Value;
	}
}
