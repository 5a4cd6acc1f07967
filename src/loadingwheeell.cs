using UnityEngine;

public class loadingwheeell : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Per frame: at 60 fps that is two full turns a second.
        transform.Rotate(0f, 0f, -12f);


    }
}
