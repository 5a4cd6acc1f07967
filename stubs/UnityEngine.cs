// Stand-in for the Unity engine, a host program that is not rebuilt: only the members that the
// scripts in src/ call, plus what a host (example/, tests/) needs to play the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    internal readonly List<Component> components = new();
    bool active = true;
    public string tag = "Untagged";
    public Transform transform;

    public GameObject() { transform = AddComponent<Transform>(); }

    public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

    public void SetActive(bool value) { active = value; }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    // Calls the method, private ones too, on each script of this object, as the engine calls Start.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components.ToArray()) component.Call(methodName, value);
    }
}

public class Component
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;

    public T GetComponentInParent<T>() where T : Component =>
        gameObject.components.OfType<T>().FirstOrDefault() ?? transform.parent?.GetComponentInParent<T>();

    internal void Call(string methodName, object value)
    {
        var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
    }
}

public class Behaviour : Component { public bool enabled = true; }

public class MonoBehaviour : Behaviour
{
    public void Invoke(string methodName, float time) => Time.pending.Add((Time.time + time, this, methodName));
}

public class Transform : Component
{
    public Transform parent;
    public Quaternion rotation;

    public void Rotate(float xAngle, float yAngle, float zAngle)
    {
        var angles = rotation.eulerAngles;
        rotation = Quaternion.Euler(angles.x + xAngle, angles.y + yAngle, angles.z + zAngle);
    }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

// Keeps the angles themselves, from 0 to 360 degrees: the scripts turn about one axis only.
public struct Quaternion
{
    public Vector3 eulerAngles;
    static float Wrap(float angle) => (angle % 360 + 360) % 360;
    public static Quaternion Euler(float x, float y, float z) => new() { eulerAngles = new(Wrap(x), Wrap(y), Wrap(z)) };
}

public class Camera : Behaviour { public static Camera main; }

public class Collider : Component { }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class AudioListener { public static float volume = 1f; }

public static class Input { public static Vector3 acceleration; }

public static class Time
{
    public static float deltaTime = 1f / 60f, time;
    internal static readonly List<(float due, MonoBehaviour target, string methodName)> pending = new();

    // For the host: moves the clock on, then runs each Invoke that has come due.
    public static void Advance(float seconds)
    {
        time += seconds;
        foreach (var call in pending.FindAll(call => call.due <= time))
        {
            pending.Remove(call);
            call.target.Call(call.methodName, null);
        }
    }
}

public static class Application
{
    public static void OpenURL(string url) => Debug.Log("Would open " + url);
    public static void Quit() => Debug.Log("Quitting");
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
}
