/*
 * Drives each script as the engine would, by sending Awake, Start, Update and trigger messages and
 * moving the stub clock, then checks console output or object state. Debug.Log lines are captured
 * per test instance in a string writer and split into lines for the assertions. Scripts share
 * static fields and stub state, such as PlayerPrefs and the clock, which persist between tests.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    readonly System.IO.StringWriter log = new();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with an empty log.
    /// </summary>
    public GameTests() { Console.SetOut(log); }

    string[] Lines() => log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    /// <summary>
    /// Each call makes its own GameObject, so scripts added this way share no object; the tag here
    /// defaults to empty, not "Untagged".
    /// </summary>
    static T Add<T>(string tag = "") where T : Component, new() => new GameObject { tag = tag }.AddComponent<T>();

    static T Started<T>() where T : Component, new()
    {
        var script = Add<T>();
        // Awake runs before Start, as in the engine.
        foreach (var message in new[] { "Awake", "Start" }) script.gameObject.SendMessage(message);
        return script;
    }

    static void Shown(bool shown, params GameObject[] panels) => Assert.All(panels, panel => Assert.Equal(shown, panel.activeInHierarchy));

    [Fact]
    public void MenuPanels()
    {
        // Volume is zeroed first so the assertion proves that starting HandleFeedback sets it back
        // to 1.
        AudioListener.volume = 0;
        var menu = Started<HandleFeedback>();
        Assert.Equal(1f, AudioListener.volume);
        GameObject rating = menu.RatingPannelObj = new(), mail = menu.MailboxObj = new(), counter = menu.UICounterObj = new(),
            exit = menu.ExitMenu = new(), main = menu.main_menu = new(), more = menu.more_games = new();
        menu.noratingpannel();
        Shown(true, counter); Shown(false, rating, mail, exit);
        menu.nomail();
        Shown(true, rating); Shown(false, counter, mail);
        // Main is hidden first, so noquit is shown to be what turns it back on.
        main.SetActive(false);
        menu.noquit();
        Shown(true, main, counter); Shown(false, rating, mail);

        // With more_games inactive, the decision leaves main and counter hidden; once it is
        // active, the same call shows them and hides more_games.
        main.SetActive(false); counter.SetActive(false); more.SetActive(false);
        menu.more_games_decision();
        Shown(false, main, counter);
        more.SetActive(true);
        menu.more_games_decision();
        Shown(true, main, counter); Shown(false, more);
    }

    [Fact]
    public void LinksAndQuit()
    {
        var menu = Add<HandleFeedback>();
        menu.clickme("https://example.org/rate");
        menu.more_yes();
        menu.yesquit();
        // The three calls log in order: the passed link, a fixed store link, then the quit line.
        Assert.Equal(new[] { "Would open https://example.org/rate",
            "Would open https://play.google.com/store/apps/developer?id=Example%20Studio", "Quitting" }, Lines());
    }

    [Fact]
    public void RampTrigger()
    {
        Camera.main = Add<Camera>();
        // inair is static and set true first, so the assertion shows that startup clears it.
        TriggerSpeed.inair = true;
        var ramp = Started<TriggerSpeed>().gameObject;
        Assert.False(TriggerSpeed.inair);
        // A collider with another tag leaves the main camera enabled; the playernew tag turns it
        // off.
        ramp.SendMessage("OnTriggerExit", Add<Collider>("other"));
        Assert.True(Camera.main.enabled);
        ramp.SendMessage("OnTriggerExit", Add<Collider>("playernew"));
        Assert.False(Camera.main.enabled);
    }

    [Fact]
    public void AdButtons()
    {
        var ads = Started<OpenIABTest>();
        ads.ShowAdmob(); ads.ShowUnity(); ads.ShowChartboost(); ads.ShowChartboostInterstitialnew();
        ads.showunityrewardednew(); ads.showunityrewardedvideocontinue();
        ads.showunityadmobnew(); ads.showunitycharboostnewpause();
        // Each stub line reads "Ad asked for: <network> …", so word 3 is the network; eight calls
        // give six lines, and two fallbacks log later.
        Assert.Equal("AdMob Unity Chartboost Chartboost Unity Unity", string.Join(" ", Lines().Select(line => line.Split(' ')[3])));
        // Timing: still six lines after 0.05 s, the Chartboost fallback by 0.15 s, seven lines at
        // 1.95 s, the AdMob fallback by 2.05 s.
        Time.Advance(0.05f); Assert.Equal(6, Lines().Length);
        Time.Advance(0.1f); Assert.Contains("else Chartboost", Lines()[6]);
        Time.Advance(1.8f); Assert.Equal(7, Lines().Length);
        Time.Advance(0.1f); Assert.Contains("else AdMob", Lines()[7]);
    }

    [Fact]
    public void OneDollarPurchaseIsUnpaid()
    {
        Started<OpenIABTest>().ononedollaropeniabtest();
        // Single also proves that Start logged nothing.
        Assert.Equal("Store: onedollar is unpaid", Lines().Single());
    }

    [Fact]
    public void CoinTotal()
    {
        var coins = Add<TotalCoins>();
        coins.totalcoinstext = Add<Text>();
        coins.gameObject.SendMessage("Awake");
        // This value stays in the static PlayerPrefs stub for later tests.
        PlayerPrefs.SetInt("TotalCoins", 250);
        Started<OpenIABTest>().onupdatecoinsnew();
        Assert.Equal("250", coins.totalcoinstext.text);
    }

    [Fact]
    public void LoadingScreen()
    {
        var bar = Started<sliderloadinggg>().loadingsliderr = Add<Slider>();
        // The Slider stub's range is 0 to 1, so 1 is full; two spinner frames bring it to 0.
        bar.value = 1;
        var spinner = Add<loadingspinnnn>().gameObject;
        var wheel = spinner.AddComponent<loadingwheeell>();
        spinner.AddComponent<rotateneeeewwwone>();
        spinner.SendMessage("Update"); spinner.SendMessage("Update");
        Assert.Equal(0f, bar.value);
        // Two frames turn the wheel by −13.9 each; the stub wraps −27.8 to 332.2, checked to 3
        // decimals.
        Assert.Equal(360 - 2 * 13.9, wheel.transform.rotation.eulerAngles.z, 3);
    }

    [Fact]
    public void SteeringWheel()
    {
        var car = Started<CarController>().gameObject;
        var wheel = Add<rotatenewcar>();
        // Sets the tilt, lets CarController read it, then updates the wheel and returns its z
        // angle.
        float Steer(float tilt)
        {
            Input.acceleration = new(tilt, 0, 0);
            car.SendMessage("Update");
            wheel.gameObject.SendMessage("Update");
            return wheel.transform.rotation.eulerAngles.z;
        }
        // Angles wrap into 0 to 360, so 358 stands for −2 degrees.
        Assert.Equal(358f, Steer(0.5f));
        Assert.Equal(0f, Steer(0.05f));
        Assert.Equal(2f, Steer(-0.5f));
    }

    [Fact]
    public void LevelStart()
    {
        // cameraMode is static, so it is reset to 0 so that the check shows levelintname's startup
        // setting it to 1.
        carCamera.cameraMode = 0;
        Started<levelintname>();
        Assert.Equal(1, carCamera.cameraMode);
    }
}
