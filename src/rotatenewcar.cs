/*
 * Turns this object about its local z axis from CarController.instance's horizontal input, by 2
 * degrees per frame. Because the step is per frame, the turning speed depends on the frame rate.
 */
using UnityEngine;

public class rotatenewcar : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (CarController.instance.xAccelerationInput > 0.1)
        {
            transform.Rotate(0f, 0f, -2f);
            Debug.Log("Right");
        }
        else if (CarController.instance.xAccelerationInput < -0.1)
        {
            transform.Rotate(0f, 0f, 2f);
            Debug.Log("Left");
        }
        else
        {
            // Inside the ±0.1 dead zone, the rotation snaps straight back to the world identity,
            // since both Time.deltaTime products are zero.
            transform.rotation = Quaternion.Euler(0 * Time.deltaTime
                , 0f
                , 0 * Time.deltaTime);

        }

    }
}
