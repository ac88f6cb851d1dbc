/*
 * Binds a Java load-listener class with two overridable callbacks, one for a load failure carrying
 * an int code and one for a successful load. The public constructor creates the backing Java
 * object unless a handle is already attached. Managed subclasses override the virtual methods.
 * When Java raises a callback, the cached handler delegate routes it through the matching n_
 * method to the override. The base implementations call the Java method with virtual dispatch.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hms.Ads.Reward {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/RewardAdLoadListener", DoNotGenerateAcw=true)]
	public partial class RewardAdLoadListener : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/reward/RewardAdLoadListener", typeof (RewardAdLoadListener));

		/// <summary>
		/// JNI handle of the Java class itself; new hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists and only needs a managed wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Conforming to XA/Android Callable Wrapper requirements.")]
		protected RewardAdLoadListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RewardAdLoadListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the managed object is being bound to an existing
			// Java instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java instance is created for GetType(), and SetHandle binds its local reference
			// to this wrapper before FinishCreateInstance runs the Java ()V constructor. The two
			// steps must stay in this order.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_onRewardAdFailedToLoad_I;
#pragma warning disable 0169
		static Delegate GetOnRewardAdFailedToLoad_IHandler () => cb_onRewardAdFailedToLoad_I ?? (cb_onRewardAdFailedToLoad_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRewardAdFailedToLoad_I));

		static void n_OnRewardAdFailedToLoad_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves the managed listener for the Java object without taking ownership, so the
			// virtual call reaches any managed override.
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.RewardAdLoadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdFailedToLoad (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onRewardAdFailedToLoad", "(I)V", "GetOnRewardAdFailedToLoad_IHandler")]
		public virtual unsafe void OnRewardAdFailedToLoad (int p0)
		{
			const string __id = "onRewardAdFailedToLoad.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Virtual dispatch calls the Java implementation; a managed override reaches this
				// only by calling base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onRewardedLoaded;
#pragma warning disable 0169
		/// <summary>
		/// Registered for the Java method onRewardedLoaded, whose name differs from the interface
		/// callback onRewardAdLoaded.
		/// </summary>
		static Delegate GetOnRewardedLoadedHandler () => cb_onRewardedLoaded ?? (cb_onRewardedLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedLoaded));

		static void n_OnRewardedLoaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.RewardAdLoadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedLoaded ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onRewardedLoaded", "()V", "GetOnRewardedLoadedHandler")]
		public virtual unsafe void OnRewardedLoaded ()
		{
			const string __id = "onRewardedLoaded.()V";
			try {
				// No arguments, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
