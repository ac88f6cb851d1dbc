#pragma warning disable 1591

using System;

namespace Galvorio.Hms.Ads.Reward {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/reward/RewardAdListener", "", "Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker")]
	public partial interface IRewardAdListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Each member maps to a Java method by name and JNI signature. The handler string names a
		/// getter on IRewardAdListenerInvoker in this assembly, so renaming either breaks dispatch
		/// from Java.
		/// </summary>
		[global::Android.Runtime.Register ("onRewardAdClosed", "()V", "GetOnRewardAdClosedHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdClosed ();

		[global::Android.Runtime.Register ("onRewardAdCompleted", "()V", "GetOnRewardAdCompletedHandler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewardAdCompleted ();

		/// <summary>
		/// The failure arrives as a plain int with no managed enum, so callers compare it against
		/// raw codes.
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
		/// The Java Reward argument reaches managed code wrapped as IReward, exposing its name and
		/// amount.
		/// </summary>
		[global::Android.Runtime.Register ("onRewarded", "(Lcom/galvorio/hms/ads/reward/Reward;)V", "GetOnRewarded_Lcom_galvorio_hms_ads_reward_Reward_Handler:Galvorio.Hms.Ads.Reward.IRewardAdListenerInvoker, Galvorio.Hms.AdsReward")]
		void OnRewarded (global::Galvorio.Hms.Ads.Reward.IReward p0);
	}
}
