using UnityEngine;

public class quaternionnew : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Euler angles are in degrees: a 30-degree turn about Y.
        var eulerRotation = Quaternion.Euler(0, 30, 0);

    }
}
