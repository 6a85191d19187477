// A plain stand-in for the Unity engine, with only the members called here. It makes no sound.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class AudioSource : Component
{
    public bool loop;
    public bool isPlaying;
    public void Play() => isPlaying = true;
    public void Stop() => isPlaying = false;
}

public class GameObject
{
    List<Component> components = new();
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        // Unlike Unity on an active object, this stub calls no Awake or OnEnable here.
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}
