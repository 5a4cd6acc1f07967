using UnityEngine;

public class levelintname : MonoBehaviour {
	/// <summary>
	/// Static, so the value outlives scene loads.
	/// </summary>
	public static int levelno; 
	// Use this for initialization
	void Start () {
        carCamera.cameraMode = 1;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
