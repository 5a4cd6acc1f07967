// Stand-in for the ad networks and the store's billing, services that are not rebuilt:
// no ad is served, and every purchase is answered unpaid.
using UnityEngine;

public enum IAPResult { Success, Failure, Cancelled }

public enum RewardedAdResult { Finished, Skipped, Failed }

public class AdsManager
{
    public static AdsManager defaultManager = new();

    static void Ask(string ad) => Debug.Log("Ad asked for: " + ad);

    public void ShowAdmobInterstitial(string id) => Ask("AdMob interstitial " + (id == "" ? AdSetting.admobInterstitialID : id));
    public void ShowUnityAd() => Ask("Unity video " + AdSetting.unityGameID);
    public void ShowChartboostInterstitial() => Ask("Chartboost interstitial " + AdSetting.chartboostAppID);
    public void onshowcontineunityreward() => Ask("Unity rewarded video " + AdSetting.unityGameID);
    public void showunityadmob() => Ask("Unity video " + AdSetting.unityGameID + ", else AdMob " + AdSetting.admobInterstitialID);
    public void showunitycharboost() => Ask("Unity video " + AdSetting.unityGameID + ", else Chartboost " + AdSetting.chartboostAppID);
}

public class IAPManager
{
    public static IAPManager defaultManager = new();

    public void ConsumeItem(string productId) => Debug.Log("Store: " + productId + " is unpaid");
}
