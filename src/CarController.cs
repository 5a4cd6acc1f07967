using UnityEngine;

public class CarController : MonoBehaviour {

	public static CarController instance;
	public float xAccelerationInput;

	void Awake () {
		instance = this;
	}

	// Update is called once per frame
	void Update () {
		xAccelerationInput = Input.acceleration.x;
	}
}
