// Stand-in for the Unity engine, which can't run here: only the members that this project calls.
global using Vector2 = System.Numerics.Vector2;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class AudioClip { }

/// <summary>
/// PlayOneShot only counts its calls here; unlike Unity, no sound is played.
/// </summary>
public class AudioSource : Component { public int played; public void PlayOneShot(AudioClip clip) => played++; }

public class GameObject
{
    public string tag;
    List<Component> components = [];

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Unlike Unity, which logs an error when no component has the method, a missing method is
    /// skipped silently here.
    /// </summary>
    public void SendMessage(string methodName, params object[] args)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, args);
    }
}

public static class Vector2Extensions
{
    extension(Vector2 vector) { public Vector2 normalized => Vector2.Normalize(vector); }
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Time { public static float timeScale = 1; }

public enum SystemLanguage { English, Spanish, Unknown }

public static class Application
{
    public static SystemLanguage systemLanguage =>
        System.Enum.TryParse(CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0], out SystemLanguage language) ? language : SystemLanguage.Unknown;
}
