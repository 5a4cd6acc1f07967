/*
 * Passes ad and purchase requests from the UI to the AdsManager and IAPManager singletons. Start
 * caches both managers and publishes this object through the static instance, so a call made
 * before Start runs finds null managers. Some wrappers delay their ad call with Invoke, which
 * finds the target method by name.
 */
using UnityEngine;

public class OpenIABTest : MonoBehaviour {

	public static OpenIABTest instance;
    AdsManager adsManager;
    IAPManager iapManager;

    // Use this for initialization
    void Start() 
	{
        // Each instance that starts overwrites this field, and the last one to start wins.
        instance = this;
        adsManager= AdsManager.defaultManager;
        iapManager= IAPManager.defaultManager;

    }
    public void purchased(IAPResult result, string response)
    {

    }
	

	public void ShowRewarded () 
	{ 
	}

	void reward(RewardedAdResult result)
	{
    }
    public void ononedollaropeniabtest()
    {
        iapManager.ConsumeItem("onedollar");
    }

    public void onupdatecoinsnew()
    {
        TotalCoins.instance.UpdateCoins();
    }

    public void ShowAdmob()
    {
        // Passes an empty string as the argument.
        adsManager.ShowAdmobInterstitial(string.Empty);
    }
        
    /// <summary>
    /// Calls the same AdsManager method as showunityrewardedvideocontinue.
    /// </summary>
    public void showunityrewardednew()
    {
        adsManager.onshowcontineunityreward();
    }

    public void ShowUnity()
    {
        adsManager.ShowUnityAd();
    }

    public void ShowChartboost()
    {
        adsManager.ShowChartboostInterstitial();
    }

    /// <summary>
    /// Does exactly what ShowChartboost does.
    /// </summary>
    public void ShowChartboostInterstitialnew()
    {
        adsManager.ShowChartboostInterstitial();
    }
    public void showunityadmobnew()
    {
        // Invoke finds the method by its name, so renaming onshowunityadmoblevelfail quietly stops
        // this call. The 2-second delay uses scaled time, so it does not run while Time.timeScale
        // is 0.
        Invoke("onshowunityadmoblevelfail", 2f);
    }

    public void onshowunityadmoblevelfail()
    {
        adsManager.showunityadmob();
        Debug.Log("level fail aadsss");
    }

    public void showunitycharboostnewpause()
    {
        // Uses the same by-name Invoke as above, with a 0.1-second scaled delay.
        Invoke("showunitycharbosstnewwwwww", 0.1f);
    }

    public void showunitycharbosstnewwwwww()
    {
        adsManager.showunitycharboost();
    }

    public void showunityrewardedvideocontinue()
    {
        adsManager.onshowcontineunityreward();
    }

 
}
