// The start: does the engine's part as a scene would. It creates the objects, adds the scripts,
// sets what the Inspector would, calls Awake and Start, runs frames, presses buttons and prints.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

var scene = new List<GameObject>();
T Add<T>() where T : Component, new() { var obj = new GameObject(); scene.Add(obj); return obj.AddComponent<T>(); }

var menu = Add<HandleFeedback>();
menu.RatingPannelObj = new(); menu.MailboxObj = new(); menu.UICounterObj = new(); menu.ExitMenu = new(); menu.main_menu = new();
var coins = Add<TotalCoins>();
coins.totalcoinstext = new GameObject().AddComponent<Text>();
var ads = Add<OpenIABTest>();
var bar = Add<sliderloadinggg>().loadingsliderr = new GameObject().AddComponent<Slider>();
bar.maxValue = 100;
bar.value = 100;
Add<loadingspinnnn>();
Add<CarController>();
var steering = Add<rotatenewcar>();
Add<levelintname>();
Camera.main = Add<Camera>();
var ramp = Add<TriggerSpeed>();

Input.acceleration = new(0.5f, 0, 0);
foreach (var message in new[] { "Awake", "Start", "Update", "Update", "Update" })
    scene.ForEach(obj => obj.SendMessage(message));
Debug.Log($"Loading bar at {bar.value}, steering wheel at {steering.transform.rotation.eulerAngles.z}, camera mode {carCamera.cameraMode}");

menu.noratingpannel();
menu.more_yes();
PlayerPrefs.SetInt("TotalCoins", 250);
ads.onupdatecoinsnew();
Debug.Log("Coins shown: " + coins.totalcoinstext.text);
ads.ShowAdmob();
ads.ononedollaropeniabtest();
ads.showunityadmobnew();
Time.Advance(2f);
ramp.gameObject.SendMessage("OnTriggerExit", new GameObject { tag = "playernew" }.AddComponent<Collider>());
Debug.Log("Player left the ramp; main camera on: " + Camera.main.enabled);
menu.yesquit();
