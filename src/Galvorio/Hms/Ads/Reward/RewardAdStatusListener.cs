/*
 * Binds an abstract Java status-listener class with callbacks for the ad closing, opening, failing
 * to show with an int code, and granting a reward. It also carries the ErrorCode integer constants
 * mirrored from the nested Java class. Subclasses override the virtual methods. When Java raises a
 * callback, the cached handler delegate routes it through an n_ method to the override, and the
 * base implementations call into Java with virtual dispatch. RewardAdStatusListenerInvoker is a
 * concrete subtype the runtime can instantiate to wrap a Java object, because this class is
 * abstract. ErrorCodeConsts is marked obsolete with error set to true, so any use of it fails to
 * compile.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hms.Ads.Reward {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/RewardAdStatusListener", DoNotGenerateAcw=true)]
	public abstract partial class RewardAdStatusListener : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/RewardAdStatusListener$ErrorCode", DoNotGenerateAcw=true)]
		public abstract partial class ErrorCode : global::Java.Lang.Object {
			/// <summary>
			/// These constants are copied into calling code at compile time, so each value must
			/// match the Java field named in its Register attribute.
			/// </summary>
			[global::Android.Runtime.Register ("INTERNAL")]
			public const int Internal = 0;

			[global::Android.Runtime.Register ("REUSED")]
			public const int Reused = 1;

			[global::Android.Runtime.Register ("NOT_LOADED")]
			public const int NotLoaded = 2;

			[global::Android.Runtime.Register ("BACKGROUND")]
			public const int Background = 3;

			/// <summary>
			/// An internal constructor keeps code outside this assembly from deriving from or
			/// creating ErrorCode.
			/// </summary>
			internal ErrorCode ()
			{
			}
		}

		[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/RewardAdStatusListener$ErrorCode", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'ErrorCode' type. This type will be removed in a future release.", true)]
		public abstract partial class ErrorCodeConsts : global::Galvorio.Hms.Ads.Reward.RewardAdStatusListener.ErrorCode {
			/// <summary>
			/// A private constructor means the alias type can be neither instantiated nor
			/// subclassed.
			/// </summary>
			private ErrorCodeConsts ()
			{
			}
		}

		/// <summary>
		/// Member table for the Java class, shared by the forwarding methods of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/reward/RewardAdStatusListener", typeof (RewardAdStatusListener));

		/// <summary>
		/// JNI handle of the Java class; new hides the inherited member of the same name.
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
		/// Used by RewardAdStatusListenerInvoker and by the runtime when a Java instance already
		/// exists.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Conforming to XA/Android Callable Wrapper requirements.")]
		protected RewardAdStatusListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RewardAdStatusListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so a managed subclass bound to an
			// existing Java object does not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The handle must be set before FinishCreateInstance runs the Java ()V constructor, so
			// these two calls keep this order.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_onRewardAdClosed;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetOnRewardAdClosedHandler () => cb_onRewardAdClosed ?? (cb_onRewardAdClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardAdClosed));

		static void n_OnRewardAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object for the Java reference without taking ownership, so the
			// virtual call lands on the subclass override.
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.RewardAdStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdClosed ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onRewardAdClosed", "()V", "GetOnRewardAdClosedHandler")]
		public virtual unsafe void OnRewardAdClosed ()
		{
			const string __id = "onRewardAdClosed.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onRewardAdFailedToShow_I;
#pragma warning disable 0169
		static Delegate GetOnRewardAdFailedToShow_IHandler () => cb_onRewardAdFailedToShow_I ?? (cb_onRewardAdFailedToShow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRewardAdFailedToShow_I));

		/// <summary>
		/// The failure code from Java is passed to OnRewardAdFailedToShow unchanged.
		/// </summary>
		static void n_OnRewardAdFailedToShow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.RewardAdStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdFailedToShow (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onRewardAdFailedToShow", "(I)V", "GetOnRewardAdFailedToShow_IHandler")]
		public virtual unsafe void OnRewardAdFailedToShow (int p0)
		{
			const string __id = "onRewardAdFailedToShow.(I)V";
			try {
				// Single-slot stack buffer holding the int argument for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the Java implementation virtually; an override in a managed subclass
				// replaces this entirely unless it calls base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onRewardAdOpened;
#pragma warning disable 0169
		static Delegate GetOnRewardAdOpenedHandler () => cb_onRewardAdOpened ?? (cb_onRewardAdOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardAdOpened));

		static void n_OnRewardAdOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.RewardAdStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdOpened ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onRewardAdOpened", "()V", "GetOnRewardAdOpenedHandler")]
		public virtual unsafe void OnRewardAdOpened ()
		{
			const string __id = "onRewardAdOpened.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onRewarded_Lcom_galvorio_hms_ads_reward_Reward_;
#pragma warning disable 0169
		static Delegate GetOnRewarded_Lcom_galvorio_hms_ads_reward_Reward_Handler () => cb_onRewarded_Lcom_galvorio_hms_ads_reward_Reward_ ?? (cb_onRewarded_Lcom_galvorio_hms_ads_reward_Reward_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewarded_Lcom_galvorio_hms_ads_reward_Reward_));

		static void n_OnRewarded_Lcom_galvorio_hms_ads_reward_Reward_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.RewardAdStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the reward reference as IReward without taking ownership, because the
			// reference stays with the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IReward> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRewarded (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onRewarded", "(Lcom/galvorio/hms/ads/reward/Reward;)V", "GetOnRewarded_Lcom_galvorio_hms_ads_reward_Reward_Handler")]
		public virtual unsafe void OnRewarded (global::Galvorio.Hms.Ads.Reward.IReward p0)
		{
			const string __id = "onRewarded.(Lcom/galvorio/hms/ads/reward/Reward;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reward goes to Java as IntPtr.Zero; otherwise the handle is read through
				// a cast to Java.Lang.Object, which throws InvalidCastException if the object does
				// not derive from it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the reward wrapper alive until the Java call returns, so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/RewardAdStatusListener", DoNotGenerateAcw=true)]
	internal partial class RewardAdStatusListenerInvoker : RewardAdStatusListener {

		/// <summary>
		/// Wraps an existing Java instance through the protected base constructor, which creates no
		/// new Java object.
		/// </summary>
		public RewardAdStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table keyed to the invoker type, so ThresholdType reports the invoker
		/// rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/reward/RewardAdStatusListener", typeof (RewardAdStatusListenerInvoker));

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
	}
}
