// Stand-in for the Unity engine: only what src/ and example/ call.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public static implicit operator bool(MonoBehaviour component) => component is not null;

    public object CallMethod(string methodName, object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);

    public async void StartCoroutine(string methodName)
    {
        for (var routine = (IEnumerator)CallMethod(methodName, null); routine.MoveNext();)
        {
            // Each step resumes after a real Task.Delay on a thread-pool thread, not in Unity's
            // frame loop, and any yield other than WaitForSeconds throws here.
            await Task.Delay((int)(((WaitForSeconds)routine.Current).seconds * 1000));
        }
    }
}

public class GameObject
{
    public readonly List<MonoBehaviour> components = new();
    public string name;
    public int layer;
    public bool activeSelf = true;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SetActive(bool value)
    {
        if (activeSelf != value)
        {
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }
    }

    /// <summary>
    /// Unity by default logs an error when no component receives the message, while this stub
    /// silently skips components that lack the method.
    /// </summary>
    public void SendMessage(string methodName, params object[] args) =>
        components.ForEach(component => component.CallMethod(methodName, args));
}

public class Transform : MonoBehaviour
{
    public Vector3 position;
    public Transform parent;
    public void SetParent(Transform newParent) => parent = newParent;
}

public record struct Vector2(float x, float y)
{
    public static Vector2 zero => default;
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}

public record struct Vector3(float x, float y, float z);

public class Rigidbody2D : MonoBehaviour
{
    public Vector2 velocity;
    public void AddForce(Vector2 force) => velocity = new(velocity.x + force.x, velocity.y + force.y);
}

public class BoxCollider2D : MonoBehaviour
{
    public bool enabled = true;
}

public class SpriteRenderer : MonoBehaviour
{
    public Sprite sprite;
}

public record Sprite(string name);
public record Collision2D(GameObject gameObject);
public record WaitForSeconds(float seconds);

public class RequireComponent(Type type) : Attribute
{
    public Type type = type;
}

public static class LayerMask
{
    public static int NameToLayer(string layerName) => Array.IndexOf(["Default", "Ground", "Target"], layerName);
}

public static class Input
{
    public static string keyDown;
    public static bool GetKeyDown(string key) => key == keyDown;
}
