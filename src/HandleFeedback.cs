/*
 * Switches menu panels on and off for the rating, mail, quit and more-games screens, and opens
 * external links. Each public method sets a fixed group of referenced GameObjects active or
 * inactive, so those inspector references must be assigned before the method is called.
 */
using UnityEngine;
using System.Net.Mail;

public class HandleFeedback : MonoBehaviour
{
    public GameObject CanvasObj;
    public GameObject RatingPannelObj;
    public GameObject MailboxObj;
    public GameObject UICounterObj;
    public GameObject ExitMenu;

    public GameObject[] images;
    public GameObject main_menu;
    public GameObject rem_ads, more_games;
    // Use this for initialization
    void Start()
    {

        Debug.Log("Testinggggg");

        // Sets the global listener volume to full each time this component starts, which overrides
        // any mute set earlier.
        AudioListener.volume = 1f;


    }

    void OnEnable()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Returns to the counter UI. Unlike noquit, it leaves main_menu in whatever state it is in.
    /// </summary>
    public void noratingpannel()
    {
        UICounterObj.SetActive(true);
        RatingPannelObj.SetActive(false);
        MailboxObj.SetActive(false);
        ExitMenu.SetActive(false);
    }

    /// <summary>
    /// Goes back from the mail panel to the rating panel. ExitMenu is left as it is.
    /// </summary>
    public void nomail()
    {
        UICounterObj.SetActive(false);
        RatingPannelObj.SetActive(true);
        MailboxObj.SetActive(false);
    }

    public void clickme(string link)
    {
        Application.OpenURL(link);
    }

    /// <summary>
    /// Does what noratingpannel does and also turns main_menu back on.
    /// </summary>
    public void noquit()
    {
        main_menu.SetActive(true);
        UICounterObj.SetActive(true);
        RatingPannelObj.SetActive(false);
        MailboxObj.SetActive(false);
        ExitMenu.SetActive(false);

    }

    public void yesquit()
    {
        // Application.Quit does nothing inside the Unity editor and only closes a built player.
        Application.Quit();
    }

    public void more_games_decision()
    {
        // Does nothing unless more_games is active in the hierarchy, so a second call after the
        // panel closes changes nothing.
        if (more_games.activeInHierarchy)
        {
            main_menu.SetActive(true);
            UICounterObj.SetActive(true);
            more_games.SetActive(false);
        }
    }

    public void more_yes()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Studio");
    }
}
