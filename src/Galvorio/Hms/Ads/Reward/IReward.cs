/*
 * Exposes a Java reward object to .NET as an interface with two read-only properties, an int
 * amount and a string name. IRewardInvoker wraps a Java handle and reads each property by calling
 * the Java getter through JNI, looking the method up by name and signature in the shared _members
 * table. For calls in the other direction, the Register attributes point the runtime at
 * GetGetAmountHandler and GetGetNameHandler. Their cached delegates let Java call a managed
 * IReward implementation.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hms.Ads.Reward {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/Reward", "", "Galvorio.Hms.Ads.Reward.IRewardInvoker")]
	public partial interface IReward : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Bound to the Java getter getAmount with signature ()I, so the value is a 32-bit Java
		/// int.
		/// </summary>
		int Amount {
			[global::Android.Runtime.Register ("getAmount", "()I", "GetGetAmountHandler:Galvorio.Hms.Ads.Reward.IRewardInvoker, Galvorio.Hms.AdsReward")]
			get;
		}

		/// <summary>
		/// Bound to getName, which returns a java.lang.String reference that is converted to a
		/// managed string.
		/// </summary>
		string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Galvorio.Hms.Ads.Reward.IRewardInvoker, Galvorio.Hms.AdsReward")]
			get;
		}

	}

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/Reward", DoNotGenerateAcw=true)]
	internal partial class IRewardInvoker : global::Java.Lang.Object, IReward {

		/// <summary>
		/// One JNI member table for this Java class, shared by both getters; it resolves method IDs
		/// by name and signature on demand.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/reward/Reward", typeof (IRewardInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle or leaves it with the caller.
		/// </summary>
		public IRewardInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the marshaling delegate once it is built, so later lookups by the runtime reuse
		/// the same instance.
		/// </summary>
		static Delegate cb_getAmount;
#pragma warning disable 0169
		static Delegate GetGetAmountHandler () => cb_getAmount ?? (cb_getAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAmount));

		/// <summary>
		/// Entry point Java calls: finds the managed object behind native__this without taking
		/// ownership of the reference, then returns its Amount.
		/// </summary>
		static int n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Amount;
		}
#pragma warning restore 0169

		public unsafe int Amount {
			get {
				const string __id = "getAmount.()I";
				try {
					// getAmount takes no arguments, so the argument pointer is null; the
					// abstract-method invoke is used because the target is a Java interface
					// method.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler () => cb_getName ?? (cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName));

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string from the managed Name and returns its handle to the Java
			// caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		public unsafe string Name {
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef releases the local reference returned by the call once the
					// string has been read, so each read leaves no reference behind.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
