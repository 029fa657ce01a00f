// Stand-in for the Unity engine: only what the scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;
public class Object {
    internal bool destroyed;
    public static void Destroy(Object target) => target.destroyed = true;
    public static void DontDestroyOnLoad(Object target) { }
}
public class Component : Object {
    public GameObject gameObject;
    public void SendMessage(string methodName) {
        var method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        // Unlike Unity, only this component is called, and a missing method logs no error.
        if (method != null && !destroyed && !gameObject.destroyed) method.Invoke(this, new object[method.GetParameters().Length]);
    }
}
public class MonoBehaviour : Component { }
public class GameObject : Object {
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// Unity runs Awake inside AddComponent; this stub does not.
    /// </summary>
    public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
    public static GameObject[] FindGameObjectsWithTag(string tag) => [];
}
public static class PlayerPrefs {
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => ints[key] = value;
    public static void Save() { }
}
public static class Random {
    static System.Random random = new();
    public static float value => random.NextSingle();
}
public static class Time { public static float realtimeSinceStartup, timeScale = 1; }
public static class Screen { public static int width, height; }
public static class GUI { public static void DrawTexture(Rect position, Texture2D image) { } }
public record struct Rect(float x, float y, float width, float height);
public class Texture2D { }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
