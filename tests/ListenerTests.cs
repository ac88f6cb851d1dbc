/*
 * These tests check that Java-side calls reach managed listeners and that calls the other way
 * reach Java objects. Each listener records its callbacks, each test calls them through
 * JavaVM.Call on the listener's handle, and then it compares the recorded list, in order. The
 * reward is read both from a managed IReward and from an SDK-made one. Listener classes defined
 * only in the VM are reached through invoker wrappers that GetObject builds.
 */
using Android.Runtime;
using Galvorio.Hms.Ads.Reward;
using Java.Interop;
using Xunit;

// One class, so that the tests share the VM one at a time.
public class ListenerTests {
	/// <summary>
	/// The JNI key, name plus signature, under which the SDK classes register the reward callback.
	/// </summary>
	const string Rewarded = "onRewarded.(Lcom/galvorio/hms/ads/reward/Reward;)V";

	class LoadListener : RewardAdLoadListener {
		public readonly List<string> Calls = [];

		public override void OnRewardedLoaded ()
		{
			// Calling base must not re-enter this override: the test expects each callback to be
			// recorded exactly once.
			base.OnRewardedLoaded ();
			Calls.Add ("loaded");
		}

		public override void OnRewardAdFailedToLoad (int p0)
		{
			base.OnRewardAdFailedToLoad (p0);
			Calls.Add ("failed " + p0);
		}
	}

	class StatusListener : RewardAdStatusListener {
		public readonly List<string> Calls = [];

		public override void OnRewardAdOpened () => Calls.Add ("opened");

		public override void OnRewarded (IReward p0) => Calls.Add ($"rewarded {p0.Name} {p0.Amount}");

		/// <summary>
		/// ErrorCode is the nested type inherited from RewardAdStatusListener, so it needs no
		/// qualification here; any other code is recorded by its number.
		/// </summary>
		public override void OnRewardAdFailedToShow (int p0) => Calls.Add (p0 == ErrorCode.NotLoaded ? "not loaded" : "failed " + p0);

		public override void OnRewardAdClosed () => Calls.Add ("closed");
	}

	class Listener : Java.Lang.Object, IRewardAdListener {
		public readonly List<string> Calls = [];

		public void OnRewardAdClosed () => Calls.Add ("closed");

		public void OnRewardAdCompleted () => Calls.Add ("completed");

		public void OnRewardAdFailedToLoad (int p0) => Calls.Add ("failed " + p0);

		public void OnRewardAdLeftApp () => Calls.Add ("left");

		public void OnRewardAdLoaded () => Calls.Add ("loaded");

		public void OnRewardAdOpened () => Calls.Add ("opened");

		public void OnRewardAdStarted () => Calls.Add ("started");

		public void OnRewarded (IReward p0) => Calls.Add ($"rewarded {p0.Name} {p0.Amount}");
	}

	/// <summary>
	/// A managed IReward, so the class made for it has getName and getAmount natives that forward
	/// to these properties.
	/// </summary>
	class Coins : Java.Lang.Object, IReward {
		public int Amount => 10;

		public string Name => "coins";
	}

	[Fact]
	public void LoadListenerReceivesCallbacks ()
	{
		var listener = new LoadListener ();
		JavaVM.Call (listener.Handle, "onRewardedLoaded.()V");
		JavaVM.Call (listener.Handle, "onRewardAdFailedToLoad.(I)V", 3);
		// The order matches the calls above, so the failure code arrives unchanged as 3.
		Assert.Equal (["loaded", "failed 3"], listener.Calls);
	}

	[Fact]
	public void StatusListenerReceivesRewardAndErrorCode ()
	{
		var listener = new StatusListener ();
		JavaVM.Call (listener.Handle, "onRewardAdOpened.()V");
		JavaVM.Call (listener.Handle, Rewarded, RewardSdk.NewReward ("coins", 10));
		// Passing the constant checks that it matches the comparison in OnRewardAdFailedToShow,
		// giving "not loaded".
		JavaVM.Call (listener.Handle, "onRewardAdFailedToShow.(I)V", RewardAdStatusListener.ErrorCode.NotLoaded);
		JavaVM.Call (listener.Handle, "onRewardAdClosed.()V");
		Assert.Equal (["opened", "rewarded coins 10", "not loaded", "closed"], listener.Calls);
	}

	[Fact]
	public void ListenerInterfaceReceivesEightCallbacks ()
	{
		var listener = new Listener ();
		// The six no-argument callbacks, then the reward and the load failure, make all eight
		// interface methods.
		foreach (var id in new [] { "onRewardAdLoaded.()V", "onRewardAdOpened.()V", "onRewardAdStarted.()V", "onRewardAdCompleted.()V", "onRewardAdLeftApp.()V", "onRewardAdClosed.()V" })
			JavaVM.Call (listener.Handle, id);
		JavaVM.Call (listener.Handle, Rewarded, RewardSdk.NewReward ("coins", 10));
		JavaVM.Call (listener.Handle, "onRewardAdFailedToLoad.(I)V", 3);
		Assert.Equal (["loaded", "opened", "started", "completed", "left", "closed", "rewarded coins 10", "failed 3"], listener.Calls);
	}

	[Fact]
	public void RewardIsReadAcrossTheBridgeBothWays ()
	{
		var coins = new Coins ();
		// getName returns a java/lang/String handle, not a .NET string, so GetString reads its
		// value back.
		Assert.Equal ("coins", JNIEnv.GetString ((IntPtr) JavaVM.Call (coins.Handle, "getName.()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef));
		Assert.Equal (10, JavaVM.Call (coins.Handle, "getAmount.()I"));
		// This handle has no managed peer, so GetObject builds the invoker that IReward's Register
		// connector names, and that invoker calls the RewardItem bodies.
		var gems = Java.Lang.Object.GetObject<IReward> (RewardSdk.NewReward ("gems", 5), JniHandleOwnership.DoNotTransfer);
		Assert.Equal (("gems", 5), (gems.Name, gems.Amount));
	}

	[Fact]
	public void JavaListenersAreCalledThroughInvokers ()
	{
		var calls = new List<string> ();
		// Each recorded entry is the label plus the first argument; a null reward is passed as
		// handle 0, which is why "rewarded 0" is expected below.
		Func<IntPtr, object [], object> record (string what) => (self, args) => { calls.Add (what + " " + args [0]); return null; };
		// This Java-only subclass overrides two of the SDK's empty bodies, so calls through the
		// invoker must reach these bodies.
		var status = JavaVM.Define ("app/JavaStatusListener", JavaVM.FindClass ("com/galvorio/hms/ads/reward/RewardAdStatusListener"));
		status.Methods ["onRewardAdFailedToShow.(I)V"] = record ("failed to show");
		status.Methods [Rewarded] = record ("rewarded");
		var statusListener = Java.Lang.Object.GetObject<RewardAdStatusListener> (JavaVM.NewObject (status), JniHandleOwnership.TransferLocalRef);
		// RewardAdStatusListener is abstract, so GetObject picks the invoker named after it.
		Assert.Equal ("RewardAdStatusListenerInvoker", statusListener.GetType ().Name);
		statusListener.OnRewardAdFailedToShow (RewardAdStatusListener.ErrorCode.Background);
		statusListener.OnRewarded (null);

		// This plain Java class implements the interface while extending only java/lang/Object.
		var plain = JavaVM.Define ("app/JavaListener", JavaVM.FindClass ("java/lang/Object"), JavaVM.FindClass ("com/galvorio/hms/ads/reward/RewardAdListener"));
		plain.Methods ["onRewardAdFailedToLoad.(I)V"] = record ("failed to load");
		plain.Methods [Rewarded] = record ("listener rewarded");
		var listener = Java.Lang.Object.GetObject<IRewardAdListener> (JavaVM.NewObject (plain), JniHandleOwnership.TransferLocalRef);
		// For an interface, the invoker's name comes from the Connector of its Register attribute.
		Assert.Equal ("IRewardAdListenerInvoker", listener.GetType ().Name);
		listener.OnRewardAdFailedToLoad (3);
		listener.OnRewarded (null);
		// Background arrives as 3, and every call keeps its order across both invokers.
		Assert.Equal (["failed to show 3", "rewarded 0", "failed to load 3", "listener rewarded 0"], calls);
	}
}
