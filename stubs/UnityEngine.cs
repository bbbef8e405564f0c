// A stand-in for the Unity engine, with a clock for coroutines.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;

namespace UnityEngine;

public static class Vector3Extensions { extension(Vector3) { public static Vector3 forward => Vector3.UnitZ; } }
public class SerializeField : Attribute;
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public struct Quaternion { public static Quaternion Euler(float x, float y, float z) => new(); }
public class Transform { public Vector3 position; }
public class Collider : Component { public bool enabled = true, isTrigger; }
public class MeshCollider : Collider;
/// <summary>
/// Play does nothing in this stub.
/// </summary>
public class AudioSource : Component { public void Play() { } }

public class GameObject : List<Component>
{
    public static List<GameObject> scene = [];
    public Transform transform = new();
    /// <summary>
    /// A missing component throws here, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => this.OfType<T>().First();
    public new void Add(Component c) { c.gameObject = this; base.Add(c); }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// The rotation argument is ignored, unlike Unity, which applies it to the copy.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { transform = { position = position } };
        original.ForEach(c => copy.Add((Component)c.MemberwiseClone()));
        GameObject.scene.Add(copy);
        return copy;
    }
}

public class MonoBehaviour : Component
{
    static List<IEnumerator> waiting = [];
    public static void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) waiting.Add(routine); }
    public static void Pass(float seconds)
    {
        foreach (var routine in waiting.ToList())
            if ((((WaitForSeconds)routine.Current).seconds -= seconds) <= 0 && waiting.Remove(routine))
                StartCoroutine(routine);
    }
}
