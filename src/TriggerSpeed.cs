/*
 * Watches a trigger for colliders tagged playernew. When one leaves the trigger, it disables the
 * Camera component found on the main camera or one of its parents. Start resets the static inair
 * flag to false.
 */
using UnityEngine;

public class TriggerSpeed : MonoBehaviour {

	public static bool inair=false;
    public GameObject NosButton;
    public GameObject Racebutton;

    // Use this for initialization
    void Start()
    {
        inair = false;



    }

    public void nosfalsemethod()
    {
    }

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "playernew")
        {

        }
    }

    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "playernew")
        {
            Camera.main.transform.GetComponentInParent<Camera>().enabled=false;
        }
    }

	void Update () {
		
	}
}
