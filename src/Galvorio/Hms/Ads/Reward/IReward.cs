#pragma warning disable 1591

using System;

namespace Galvorio.Hms.Ads.Reward {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/Reward", "", "Galvorio.Hms.Ads.Reward.IRewardInvoker")]
	public partial interface IReward : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Each getter binds to the Java method named in its Register attribute. Name and signature
		/// must match the Java class.
		/// </summary>
		int Amount {
			[global::Android.Runtime.Register ("getAmount", "()I", "GetGetAmountHandler:Galvorio.Hms.Ads.Reward.IRewardInvoker, Galvorio.Hms.AdsReward")]
			get;
		}

		string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Galvorio.Hms.Ads.Reward.IRewardInvoker, Galvorio.Hms.AdsReward")]
			get;
		}

	}
}
