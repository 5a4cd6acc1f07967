/*
 * Keeps one static camera mode, zero until some script sets it.
 */
using UnityEngine;

public class carCamera : MonoBehaviour {

	public static int cameraMode;
}
