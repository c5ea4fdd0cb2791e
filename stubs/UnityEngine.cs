// Stand-in for the Unity engine, with no renderer or sound device: an AudioClip is a blank placeholder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    public readonly Transform transform;
    internal readonly List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }

    /// <summary>
    /// Unity also sends OnDisable when an object turns off and takes its parents' state into
    /// account; this sends only OnEnable, on turning on.
    /// </summary>
    public void SetActive(bool value)
    {
        bool enabling = value && !activeSelf;
        activeSelf = value;
        if (enabling)
            components.ForEach(c => Send(c, "OnEnable"));
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Send(component, "Awake");
        if (activeSelf)
            Send(component, "OnEnable");
        return component;
    }

    static void Send(Component component, string message) => component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public Component GetComponent(Type type) => gameObject.components.Find(type.IsInstanceOfType);
    public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
}

public class MonoBehaviour : Component
{
}

public class Transform : Component, IEnumerable
{
    readonly List<Transform> children = new();

    /// <summary>
    /// Unlike Unity, the old parent keeps the child.
    /// </summary>
    public void SetParent(Transform parent) => parent.children.Add(this);

    public Transform Find(string path)
    {
        Transform found = this;
        foreach (var name in path.Split('/'))
            found = found?.children.Find(c => c.gameObject.name == name);
        return found;
    }

    public IEnumerator GetEnumerator() => children.GetEnumerator();
}

public record struct Color(float r, float g, float b)
{
    public static Color white => new(1, 1, 1);
    public static Color cyan => new(0, 1, 1);
}

public class TextAsset
{
    public string text;
}

public class AudioClip
{
}

public class AudioSource : MonoBehaviour
{
    public AudioClip clip;
    public bool loop;
    public bool isPlaying;

    public void Play() => isPlaying = true;
}

public static class Resources
{
    /// <summary>
    /// Unity gives null for a missing asset, while this makes an empty one.
    /// </summary>
    public static T Load<T>(string path) where T : new()
    {
        var asset = new T();
        if (asset is TextAsset textAsset)
            textAsset.text = File.ReadAllText(AppContext.BaseDirectory + "Resources/" + path + ".txt");
        return asset;
    }
}
