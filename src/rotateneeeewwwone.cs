using UnityEngine;

public class rotateneeeewwwone : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Per frame: at 60 fps about 114 degrees a second, clockwise.
        transform.Rotate(0f, 0f, -1.9f);


    }
}
