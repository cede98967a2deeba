// Stand-in for the Unity engine: only what the scripts call.
global using Vector3 = System.Numerics.Vector3;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(ref Vector3 vector)
    {
        public static Vector3 forward => new(0, 0, 1);
        public static Vector3 up => new(0, 1, 0);
        public static Vector3 right => new(1, 0, 0);

        public void Normalize() => vector = vector == Vector3.Zero ? vector : Vector3.Normalize(vector);

        public static Vector3 operator *(Quaternion rotation, Vector3 direction) => Vector3.Transform(direction, rotation);
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;

    public void Translate(Vector3 translation) => position += rotation * translation;
    public void RotateAround(Vector3 axis, float angle) => rotation = Quaternion.CreateFromAxisAngle(axis, angle) * rotation;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public Transform transform = new();
    public List<object> components = new();

    public GameObject() => scene.Add(this);

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Copies get fresh default components and a zero position in this stub, unlike Unity's
    /// Instantiate, which copies the original's field values and transform.
    /// </summary>
    public static GameObject Instantiate(GameObject original) => new() { components = [.. original.components.Select(component => Activator.CreateInstance(component.GetType()))] };
}

public class MonoBehaviour : GameObject
{
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Rigidbody
{
    public Vector3 force;

    public void AddForce(Vector3 push) => force += push;
}

public class Animator : Dictionary<string, object>
{
    public void SetFloat(string name, float value) => this[name] = value;
    public void SetInteger(string name, int value) => this[name] = value;
    public void SetTrigger(string name) => this[name] = true;
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Dictionary<string, float> held = new(), before = new();

    public static bool GetKey(string name) => held.ContainsKey(name);
    public static bool GetKeyDown(string name) => GetKey(name) && !before.ContainsKey(name);
    public static float GetAxis(string name) => held.GetValueOrDefault(name);
}
