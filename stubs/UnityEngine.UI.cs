// Stand-in for the engine's UI: the parts that the scripts in src/ call.
using System;

namespace UnityEngine.UI;

public class Text : MonoBehaviour { public string text; }

public class Slider : MonoBehaviour
{
    float current;
    public float minValue, maxValue = 1;
    public float value { get => current; set => current = Math.Clamp(value, minValue, maxValue); }
}
