/*
 * Awake publishes this instance, giving other scripts its loading slider.
 */
using UnityEngine;
using UnityEngine.UI;

public class sliderloadinggg : MonoBehaviour {

	public static sliderloadinggg instance;
	public Slider loadingsliderr;

	void Awake () {
		instance = this;
	}
}
