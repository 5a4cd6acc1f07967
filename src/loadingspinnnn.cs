using UnityEngine;

public class loadingspinnnn : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Drops one unit per frame; Slider clamps it at its minimum.
        sliderloadinggg.instance.loadingsliderr.value-=1;
    }

}
