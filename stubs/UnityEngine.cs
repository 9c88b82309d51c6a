// Stand-in for the Unity engine: just what GameScript calls, a seeded Random, no physics or drawing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape }
public enum Space { World }
public class RequireComponent(Type type) : Attribute { public Type type = type; }
public class Collider { }
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public override string ToString() => $"({x}, {y}, {z})";
}
// The degrees turned about world y, the one axis GameScript turns on.
public record struct Quaternion(float yDegrees) { public static Quaternion identity = new(0); }
public class Transform
{
    public Vector3 position, up = new(0, 1, 0);
    public Quaternion rotation;
    public void Rotate(float x, float y, float z, Space relativeTo) => rotation.yDegrees += y;
}
public class GameObject : List<MonoBehaviour> { public Transform transform = new(); }
public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.OfType<T>().First();
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
}
public class Rigidbody : MonoBehaviour
{
    public Vector3 force, torque;
    /// <summary>
    /// Replaces the stored force; Unity accumulates forces added within a step.
    /// </summary>
    public void AddForce(Vector3 added) => force = added;
    public void AddTorque(float x, float y, float z) => torque = new(x, y, z);
    public void MovePosition(Vector3 position) => transform.position = position;
}
/// <summary>
/// Returns the point unchanged; Unity projects it through the camera.
/// </summary>
public class Camera { public static Camera main = new(); public Vector3 ScreenToWorldPoint(Vector3 point) => point; }
public static class Input
{
    public static Vector3 mousePosition;
    public static string[] keys;
    public static bool GetKey(object key) => keys.Contains(key.ToString().ToLower());
    /// <summary>
    /// True every frame the key is held; Unity gives true only on the frame of the press.
    /// </summary>
    public static bool GetKeyDown(object key) => GetKey(key);
}
public static class Cursor { public static bool visible = true; }
public static class Application { public static bool quit; public static void Quit() => quit = true; }
public static class Random { static System.Random seeded = new(1); public static int Range(int min, int max) => seeded.Next(min, max); }
