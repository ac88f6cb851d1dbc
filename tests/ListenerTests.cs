using Galvorio.Hms.Ads.Reward;
using Java.Interop;
using Xunit;

// One class, so that the tests share the VM one at a time.
public class ListenerTests {
	class LoadListener : RewardAdLoadListener {
		public readonly List<string> Calls = [];

		public override void OnRewardedLoaded ()
		{
			base.OnRewardedLoaded ();
			Calls.Add ("loaded");
		}

		public override void OnRewardAdFailedToLoad (int p0)
		{
			base.OnRewardAdFailedToLoad (p0);
			Calls.Add ("failed " + p0);
		}
	}

	[Fact]
	public void LoadListenerReceivesCallbacks ()
	{
		var listener = new LoadListener ();
		JavaVM.Call (listener.Handle, "onRewardedLoaded.()V");
		JavaVM.Call (listener.Handle, "onRewardAdFailedToLoad.(I)V", 3);
		Assert.Equal (["loaded", "failed 3"], listener.Calls);
	}
}
