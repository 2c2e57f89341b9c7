// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Reflection;
using Numerics = System.Numerics;

namespace UnityEngine;

public class SerializeFieldAttribute : Attribute { }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public void Set(float x, float y, float z) => this = new(x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static implicit operator Numerics.Vector3(Vector3 v) => new(v.x, v.y, v.z);
    public static implicit operator Vector3(Numerics.Vector3 v) => new(v.X, v.Y, v.Z);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Quaternion { public static Quaternion identity; }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class Object
{
    public string name;
    /// <summary>
    /// Builds a fresh component, unlike Unity's copy.
    /// </summary>
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component => (T)new GameObject { transform = { position = position } }.AddComponent(original.GetType());
}

public class GameObject : Object
{
    private readonly List<Component> components = new();
    public Transform transform { get; } = new();
    /// <summary>
    /// Starts false, unlike Unity, where a new GameObject is active.
    /// </summary>
    public bool activeSelf;
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);
    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    public Component AddComponent(Type type)
    {
        var component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
        component.SendMessage("Awake");
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Reaches only this component and ignores a missing method; Unity's reaches every script on
    /// the object and logs an error without a receiver.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class Transform
{
    public Vector3 position;
    public void RotateAround(Vector3 point, Vector3 axis, float angle) => position = (Numerics.Vector3)point + Numerics.Vector3.Transform((Numerics.Vector3)position - point, Numerics.Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180));
}
