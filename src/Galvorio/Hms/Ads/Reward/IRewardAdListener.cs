/*
 * Binds a Java ad listener interface with eight callbacks: closed, completed, failed to load with
 * an int code, left app, loaded, opened, started, and rewarded with a reward object.
 * IRewardAdListenerInvoker forwards each managed call to the Java method of the same name and
 * signature through the shared _members table. For Java-to-managed calls, each Register attribute
 * names a Get...Handler method, which builds and caches a marshaling delegate around a static n_
 * method. That method resolves the managed listener from the incoming handle and calls the
 * matching interface method. Only the failed-to-load and rewarded callbacks carry an argument, so
 * only those two build an argument buffer.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hms.Ads.Reward {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/RewardAdListener", "", "Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker")]
	public partial interface IRewardAdListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The third attribute value names the handler method and the assembly holding the invoker
		/// type, which the runtime uses to wire Java calls to managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardAdClosed", "()V", "GetOnRewardAdClosedHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdClosed ();

		[global::Android.Runtime.Register ("onRewardAdCompleted", "()V", "GetOnRewardAdCompletedHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdCompleted ();

		/// <summary>
		/// The int code is handed to the implementation unchanged; this interface gives the values
		/// no meaning.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardAdFailedToLoad", "(I)V", "GetOnRewardAdFailedToLoad_IHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdFailedToLoad (int p0);

		[global::Android.Runtime.Register ("onRewardAdLeftApp", "()V", "GetOnRewardAdLeftAppHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdLeftApp ();

		[global::Android.Runtime.Register ("onRewardAdLoaded", "()V", "GetOnRewardAdLoadedHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdLoaded ();

		[global::Android.Runtime.Register ("onRewardAdOpened", "()V", "GetOnRewardAdOpenedHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdOpened ();

		[global::Android.Runtime.Register ("onRewardAdStarted", "()V", "GetOnRewardAdStartedHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdStarted ();

		/// <summary>
		/// The reward arrives as a Java object reference of class
		/// com/galvorio/hms/ads/reward/Reward and is surfaced as IReward.
		/// </summary>
		[global::Android.Runtime.Register ("onRewarded", "(Lcom/galvorio/hms/ads/reward/Reward;)V", "GetOnRewarded_Lcom_galvorio_hms_ads_reward_Reward_Handler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewarded (global::Galvorio.Hms.Ads.Reward.IReward p0);
	}

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/RewardAdListener", DoNotGenerateAcw=true)]
	internal partial class IRewardAdListenerInvoker : global::Java.Lang.Object, IRewardAdListener {

		/// <summary>
		/// Member table keyed by the Java interface name, used by every forwarding method below to
		/// resolve method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/reward/RewardAdListener", typeof (IRewardAdListenerInvoker));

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
		/// Used by the runtime to wrap a Java object that implements the listener; transfer
		/// controls who owns the handle.
		/// </summary>
		public IRewardAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for onRewardAdClosed, created the first time its handler is requested.
		/// </summary>
		static Delegate cb_onRewardAdClosed;
#pragma warning disable 0169
		static Delegate GetOnRewardAdClosedHandler () => cb_onRewardAdClosed ?? (cb_onRewardAdClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardAdClosed));

		/// <summary>
		/// Resolves the managed listener without taking ownership of the Java reference, then
		/// raises OnRewardAdClosed on it.
		/// </summary>
		static void n_OnRewardAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdClosed ();
		}
#pragma warning restore 0169

		public unsafe void OnRewardAdClosed ()
		{
			const string __id = "onRewardAdClosed.()V";
			try {
				// No arguments are passed, so the argument pointer is null.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onRewardAdCompleted;
#pragma warning disable 0169
		static Delegate GetOnRewardAdCompletedHandler () => cb_onRewardAdCompleted ?? (cb_onRewardAdCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardAdCompleted));

		static void n_OnRewardAdCompleted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdCompleted ();
		}
#pragma warning restore 0169

		public unsafe void OnRewardAdCompleted ()
		{
			const string __id = "onRewardAdCompleted.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onRewardAdFailedToLoad_I;
#pragma warning disable 0169
		/// <summary>
		/// Uses the delegate shape with an extra int parameter, matching the (I)V Java signature.
		/// </summary>
		static Delegate GetOnRewardAdFailedToLoad_IHandler () => cb_onRewardAdFailedToLoad_I ?? (cb_onRewardAdFailedToLoad_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRewardAdFailedToLoad_I));

		/// <summary>
		/// The int code from Java is passed straight through to the managed implementation.
		/// </summary>
		static void n_OnRewardAdFailedToLoad_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdFailedToLoad (p0);
		}
#pragma warning restore 0169

		public unsafe void OnRewardAdFailedToLoad (int p0)
		{
			const string __id = "onRewardAdFailedToLoad.(I)V";
			try {
				// One-slot argument buffer on the stack; it lives only for this call and needs no
				// heap allocation or cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_onRewardAdLeftApp;
#pragma warning disable 0169
		static Delegate GetOnRewardAdLeftAppHandler () => cb_onRewardAdLeftApp ?? (cb_onRewardAdLeftApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardAdLeftApp));

		static void n_OnRewardAdLeftApp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdLeftApp ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding pattern as the other no-argument callbacks: looks up onRewardAdLeftApp
		/// by signature and invokes it with no arguments.
		/// </summary>
		public unsafe void OnRewardAdLeftApp ()
		{
			const string __id = "onRewardAdLeftApp.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onRewardAdLoaded;
#pragma warning disable 0169
		static Delegate GetOnRewardAdLoadedHandler () => cb_onRewardAdLoaded ?? (cb_onRewardAdLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardAdLoaded));

		static void n_OnRewardAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdLoaded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onRewardAdLoaded with no arguments.
		/// </summary>
		public unsafe void OnRewardAdLoaded ()
		{
			const string __id = "onRewardAdLoaded.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onRewardAdOpened;
#pragma warning disable 0169
		static Delegate GetOnRewardAdOpenedHandler () => cb_onRewardAdOpened ?? (cb_onRewardAdOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardAdOpened));

		static void n_OnRewardAdOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdOpened ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onRewardAdOpened with no arguments.
		/// </summary>
		public unsafe void OnRewardAdOpened ()
		{
			const string __id = "onRewardAdOpened.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onRewardAdStarted;
#pragma warning disable 0169
		static Delegate GetOnRewardAdStartedHandler () => cb_onRewardAdStarted ?? (cb_onRewardAdStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardAdStarted));

		static void n_OnRewardAdStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardAdStarted ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java onRewardAdStarted with no arguments.
		/// </summary>
		public unsafe void OnRewardAdStarted ()
		{
			const string __id = "onRewardAdStarted.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onRewarded_Lcom_galvorio_hms_ads_reward_Reward_;
#pragma warning disable 0169
		static Delegate GetOnRewarded_Lcom_galvorio_hms_ads_reward_Reward_Handler () => cb_onRewarded_Lcom_galvorio_hms_ads_reward_Reward_ ?? (cb_onRewarded_Lcom_galvorio_hms_ads_reward_Reward_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewarded_Lcom_galvorio_hms_ads_reward_Reward_));

		/// <summary>
		/// Receives the listener and the reward as raw JNI handles; both must be wrapped before
		/// managed code can use them.
		/// </summary>
		static void n_OnRewarded_Lcom_galvorio_hms_ads_reward_Reward_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IRewardAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the reward handle as IReward without taking ownership, because the Java caller
			// still owns that reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Hms.Ads.Reward.IReward> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRewarded (p0);
		}
#pragma warning restore 0169

		public unsafe void OnRewarded (global::Galvorio.Hms.Ads.Reward.IReward p0)
		{
			const string __id = "onRewarded.(Lcom/galvorio/hms/ads/reward/Reward;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reward is sent as a Java null (IntPtr.Zero). Otherwise p0 is cast to
				// Java.Lang.Object to read its handle, which throws InvalidCastException for an
				// IReward that does not derive from it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle cannot be
				// released by finalization while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
