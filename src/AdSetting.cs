/*
 * Holds the ad setup in one static class: a test-mode flag and the AdMob, Chartboost and Unity Ads
 * identifiers. Every field is public, static and mutable, so any code can read or change them at
 * runtime.
 */
using UnityEngine;

public static class AdSetting
{
    public static bool testMode = false;

    public static string admobAppID = "YOUR_ADMOB_APP_ID";
    public static string admobBannerID = string.Empty;
    public static string admobInterstitialID = "YOUR_ADMOB_INTERSTITIAL_ID";
    public static string admobLoadingInterstitialID = string.Empty;
    public static string admobRewardedID = string.Empty;

    public static string chartboostAppID = "YOUR_CHARTBOOST_APP_ID";
    public static string chartboostSignature = "YOUR_CHARTBOOST_SIGNATURE";

    public static string unityGameID = "YOUR_UNITY_GAME_ID";
}
