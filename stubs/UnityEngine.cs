// Stands in for the Unity engine: only what Sala's script and the start call.
using System.Collections.Generic;
namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public Transform transform { get { return GetComponent<Transform>(); } }
    public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
}
public class MonoBehaviour : Component { }
public class GameObject
{
    public string name;
    private List<object> components = [];
    public T GetComponent<T>() { return (T)components.Find(component => component is T); }
    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}
public class Transform : Component
{
    public List<Transform> children = [];
    public Transform Find(string name) { return children.Find(child => child.gameObject.name == name); }
}
public class Animation : Component
{
    public string playing;
    /// <summary>
    /// Ignores fadeLength and only records the clip name, unlike Unity, which blends from the
    /// current clip over fadeLength seconds.
    /// </summary>
    public void CrossFade(string animation, float fadeLength) { playing = animation; }
}
public class Renderer : Component { public Material[] materials; }
public class Material { public Texture mainTexture; }
public class Texture { }
public static class Time { public static float deltaTime; }
