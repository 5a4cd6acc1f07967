/*
 * Awake publishes this instance; UpdateCoins copies the saved TotalCoins int into the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class TotalCoins : MonoBehaviour {

	public static TotalCoins instance;
	public Text totalcoinstext;

	void Awake () {
		instance = this;
	}

	public void UpdateCoins () {
		totalcoinstext.text = PlayerPrefs.GetInt("TotalCoins").ToString();
	}
}
