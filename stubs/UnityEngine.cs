// Stands in for the Unity engine, which does not run here.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y) { public static Vector2 zero => new Vector2(0, 0); }

public class Object
{
    /// <summary>
    /// Unlike Unity, the clone's Transform is new and sits at the origin, rather than a copy of the
    /// original's.
    /// </summary>
    public static GameObject Instantiate(GameObject original) => new GameObject(original.components.Select(c => (Component)c.MemberwiseClone()).ToArray());
}

public class GameObject : Object
{
    public static List<GameObject> scene = new List<GameObject>();
    public Component[] components;
    public Transform transform = new Transform();
    public bool activeSelf = true;

    public GameObject(params Component[] components)
    {
        this.components = components;
        scene.Add(this);
        foreach (Component component in components)
        {
            component.gameObject = this;
        }
        SendMessage("Awake");
    }

    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
        {
            // Only non-public instance methods are found, while Unity's SendMessage also calls
            // public ones.
            component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class Transform { public Vector2 position; }
public struct RaycastHit2D { public Collider2D collider; }

public static class Physics2D
{
    /// <summary>
    /// Unlike Unity, direction is ignored: any active collider within half a unit of origin is hit.
    /// </summary>
    public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => new RaycastHit2D { collider = GameObject.scene
        .Where(o => o.activeSelf && Math.Abs(o.transform.position.x - origin.x) <= 0.5f && Math.Abs(o.transform.position.y - origin.y) <= 0.5f)
        .SelectMany(o => o.components.OfType<Collider2D>()).FirstOrDefault() };
}

// Screen and world share units.
public class Camera
{
    public static Camera main = new Camera();
    public Vector2 ScreenToWorldPoint(Vector2 position) => position;
}

public static class Input
{
    // This frame's left click, or null.
    public static Vector2? click;
    public static Vector2 mousePosition => click ?? Vector2.zero;
    public static bool GetMouseButtonDown(int button) => button == 0 && click != null;
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
