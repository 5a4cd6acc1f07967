using UnityEngine;

public class OpenIABTest : MonoBehaviour {

	public static OpenIABTest instance;
    AdsManager manager;
    IAPManager imanager;

    // Use this for initialization
    void Start() 
	{
        // Set in Start, so it is still unset during other scripts' Awake.
        instance = this;
        manager= AdsManager.defaultManager;
        imanager= IAPManager.defaultManager;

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
        // The product ID; it has to match the store listing.
        imanager.ConsumeItem("onedollar");
    }

    public void onupdatecoinsnew()
    {
        TotalCoins.instance.UpdateCoins();
    }

    public void ShowAdmob()
    {
        manager.ShowAdmobInterstitial(string.Empty);
    }
        
    public void showunityrewardednew()
    {
        manager.onshowcontineunityreward();
    }

    public void ShowUnity()
    {
        manager.ShowUnityAd();
    }

    public void ShowChartboost()
    {
        manager.ShowChartboostInterstitial();
    }

    public void ShowChartboostInterstitialnew()
    {
        manager.ShowChartboostInterstitial();
    }
    public void showunityadmobnew()
    {
        // Invoke finds the method by name, so a rename breaks it without a compile error.
        Invoke("onshowunityadmoblevelfail", 2f);
    }

    public void onshowunityadmoblevelfail()
    {
        manager.showunityadmob();
        Debug.Log("level fail aadsss");
    }

    public void showunitycharboostnewpause()
    {
        // A 0.1-second delay; the name string must match the method below.
        Invoke("showunitycharbosstnewwwwww", 0.1f);
    }

    public void showunitycharbosstnewwwwww()
    {
        manager.showunitycharboost();
    }

    public void showunityrewardedvideocontinue()
    {
        manager.onshowcontineunityreward();
    }

 
}
