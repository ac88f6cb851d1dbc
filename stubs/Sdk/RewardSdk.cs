// Stand-in for the reward-ad SDK's Java classes that src/ binds, which can't be had here: its interfaces,
// its listener classes with their empty bodies, and the reward that it hands to onRewarded.
using Android.Runtime;
using Java.Interop;

public static class RewardSdk {
	const string Package = "com/galvorio/hms/ads/reward/";

	internal static void Load ()
	{
		var obj = JavaVM.FindClass ("java/lang/Object");
		var reward = JavaVM.Define (Package + "Reward", obj);
		JavaVM.Define (Package + "RewardAdListener", obj);
		Empty (JavaVM.Define (Package + "RewardAdLoadListener", obj), "onRewardAdFailedToLoad.(I)V", "onRewardedLoaded.()V");
		Empty (JavaVM.Define (Package + "RewardAdStatusListener", obj), "onRewardAdClosed.()V", "onRewardAdFailedToShow.(I)V",
			"onRewardAdOpened.()V", "onRewarded.(Lcom/galvorio/hms/ads/reward/Reward;)V");
		var item = JavaVM.Define (Package + "RewardItem", obj, reward);
		item.Methods ["getName.()Ljava/lang/String;"] = (self, args) => JNIEnv.NewString ((((string Name, int Amount)) JavaVM.Deref (self).Value).Name);
		item.Methods ["getAmount.()I"] = (self, args) => (((string Name, int Amount)) JavaVM.Deref (self).Value).Amount;
	}

	// Makes the reward that the SDK hands to onRewarded.
	public static IntPtr NewReward (string name, int amount) => JavaVM.NewObject (JavaVM.FindClass (Package + "RewardItem"), (name, amount));

	static void Empty (JavaClass c, params string [] ids)
	{
		foreach (var id in ids)
			c.Methods [id] = (self, args) => null;
	}
}
