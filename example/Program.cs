// The host's part: an app's listeners, and the SDK calling them through the stand-in VM.
// Usage: dotnet run --project example -- NAME AMOUNT CODE
using System.Reflection;
using Android.Runtime;
using Galvorio.Hms.Ads.Reward;
using Java.Interop;

var reward = RewardSdk.NewReward (args [0], int.Parse (args [1]));
var code = int.Parse (args [2]);

var load = new LoadListener ();
// JavaVM.Call dispatches from the object's class, which ClassFor made for LoadListener with native
// methods that forward to these overrides, so each call prints the override's line.
JavaVM.Call (load.Handle, "onRewardedLoaded.()V");
JavaVM.Call (load.Handle, "onRewardAdFailedToLoad.(I)V", code);

var status = new StatusListener ();
JavaVM.Call (status.Handle, "onRewardAdOpened.()V");
// The reward is passed as a raw handle, and the listener receives it as an IReward wrapper over
// that VM object.
JavaVM.Call (status.Handle, "onRewarded.(Lcom/galvorio/hms/ads/reward/Reward;)V", reward);
JavaVM.Call (status.Handle, "onRewardAdFailedToShow.(I)V", code);
JavaVM.Call (status.Handle, "onRewardAdClosed.()V");

// Listener implements the interface directly; deriving from Java.Lang.Object gives it a VM handle.
var listener = new Listener ();
// The six no-argument callbacks, which are called in this order.
foreach (var id in new [] { "onRewardAdLoaded.()V", "onRewardAdOpened.()V", "onRewardAdStarted.()V", "onRewardAdCompleted.()V", "onRewardAdLeftApp.()V", "onRewardAdClosed.()V" })
	JavaVM.Call (listener.Handle, id);
JavaVM.Call (listener.Handle, "onRewarded.(Lcom/galvorio/hms/ads/reward/Reward;)V", reward);
JavaVM.Call (listener.Handle, "onRewardAdFailedToLoad.(I)V", code);

class LoadListener : RewardAdLoadListener {
	public override void OnRewardedLoaded () => Console.WriteLine ("load listener: loaded");

	public override void OnRewardAdFailedToLoad (int p0) => Console.WriteLine ($"load listener: failed to load, code {p0}");
}

class StatusListener : RewardAdStatusListener {
	public override void OnRewardAdOpened () => Console.WriteLine ("status listener: opened");

	public override void OnRewarded (IReward p0) => Console.WriteLine ($"status listener: rewarded {p0.Amount} {p0.Name}");

	// Names the code by the ErrorCode constant that it matches, as Java names it.
	public override void OnRewardAdFailedToShow (int p0) => Console.WriteLine ("status listener: failed to show, " +
		(typeof (ErrorCode).GetFields ().FirstOrDefault (f => (int) f.GetValue (null) == p0)?.GetCustomAttribute<RegisterAttribute> ().Name ?? $"code {p0}"));

	public override void OnRewardAdClosed () => Console.WriteLine ("status listener: closed");
}

class Listener : Java.Lang.Object, IRewardAdListener {
	public void OnRewardAdLoaded () => Console.WriteLine ("listener: loaded");

	public void OnRewardAdOpened () => Console.WriteLine ("listener: opened");

	public void OnRewardAdStarted () => Console.WriteLine ("listener: started");

	public void OnRewardAdCompleted () => Console.WriteLine ("listener: completed");

	public void OnRewardAdLeftApp () => Console.WriteLine ("listener: left app");

	public void OnRewardAdClosed () => Console.WriteLine ("listener: closed");

	public void OnRewarded (IReward p0) => Console.WriteLine ($"listener: rewarded {p0.Amount} {p0.Name}");

	public void OnRewardAdFailedToLoad (int p0) => Console.WriteLine ($"listener: failed to load, code {p0}");
}
