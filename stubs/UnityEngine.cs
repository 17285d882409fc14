// Stands in for the Unity engine, which does not run here: only the members that the scripts call,
// plus the engine's part of creating scripts, calling their messages and running their Invoke timers.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    bool destroyed;

    public static void Destroy(Object obj)
    {
        obj.destroyed = true;
    }

    public static implicit operator bool(Object obj)
    {
        return obj != null && !obj.destroyed;
    }
}

public class GameObject : Object
{
    public string tag = "Untagged";
    readonly List<Component> components = new();

    public bool activeSelf { get; private set; } = true;

    public GameObject gameObject { get { return this; } }

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.Call("Awake");
        return component;
    }

    public void SendMessage(string methodName, object value)
    {
        foreach (var component in components)
        {
            component.Call(methodName, value);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;

    // Calls the method of that name, public or not, if there is one; what it throws is logged.
    internal void Call(string methodName, params object[] args)
    {
        try
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
        }
        catch (TargetInvocationException e)
        {
            System.Console.Error.WriteLine(e.InnerException);
        }
    }
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time)
    {
        Time.timers.Add((Time.time + time, this, methodName));
    }
}

public class Collider : Component
{
}

public class Collision
{
    public GameObject gameObject;
}

public static class Time
{
    internal static readonly List<(float due, Component target, string methodName)> timers = new();

    public static float time { get; private set; }

    // Lets game time pass, running each Invoke that falls due in time order.
    public static void Advance(float seconds)
    {
        float end = time + seconds;
        while (timers.Any(timer => timer.due <= end))
        {
            var next = timers.OrderBy(timer => timer.due).First();
            timers.Remove(next);
            time = next.due;
            next.target.Call(next.methodName);
        }
        time = end;
    }
}
