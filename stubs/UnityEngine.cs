// A plain stand-in for Unity: it draws nothing but logs each change.
using System.Collections;

namespace UnityEngine;

public record Vector3(float x, float y, float z);
public record Quaternion
{
    public static Quaternion identity => new();
}
public record Ray(Vector3 origin);
public record RaycastHit(Transform transform);
public enum TouchPhase { Ended }
public record Touch(Vector3 position, TouchPhase phase);
public record WaitForSeconds(float seconds);

public static class Input
{
    public static Touch[] touches = { };
    public static int touchCount => touches.Length;
    public static Touch GetTouch(int index) => touches[index];
}

public record Transform(string name, Vector3 position, float width = 0, float height = 0, object component = null)
{
    public Transform gameObject => this;
    public T GetComponent<T>() => (T)component;
    public void SetActive(bool value) => MonoBehaviour.Log(name + (value ? " shown" : " hidden"));
}

public class Animation
{
    public void Play(string clip) => MonoBehaviour.Log("plays " + clip);
}

// Looks along z, a screen pixel a world unit; the last added is in front.
public class Camera
{
    public static Camera main = new();
    public Ray ScreenPointToRay(Vector3 point) => new(point);
}

public static class Physics
{
    public static bool Raycast(Ray ray, out RaycastHit hit)
    {
        // Tests only the touch point's x and y against each box, unlike Unity's Physics.Raycast,
        // which casts along the ray into colliders.
        hit = new(MonoBehaviour.scene.FindLast(t => Math.Abs(ray.origin.x - t.position.x) <= t.width / 2
            && Math.Abs(ray.origin.y - t.position.y) <= t.height / 2));
        return hit.transform != null;
    }
}

public class MonoBehaviour
{
    public static List<Transform> scene = new();
    public static List<string> log = new();
    static int milliseconds; // whole, so it does not drift
    static List<(IEnumerator routine, int until)> waiting = new();

    public static void Log(string text) => log.Add($"{milliseconds / 1000.0} s: {text}");

    public static Transform Instantiate(Transform original, Vector3 position, Quaternion rotation)
    {
        var copy = original with { name = original.name + "(Clone)", position = position };
        scene.Add(copy);
        Log($"{copy.name} at {position.x}, {position.y}");
        return copy;
    }

    public void StartCoroutine(IEnumerator routine) => Resume(routine);

    static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            // Only WaitForSeconds yields work here: a yield of null, which waits one frame in
            // Unity, throws in this stub.
            waiting.Add((routine, milliseconds + (int)Math.Round(((WaitForSeconds)routine.Current).seconds * 1000)));
        }
    }

    // The host calls it after each frame's Update: 0.1 s.
    public static void EndFrame()
    {
        milliseconds += 100;
        var due = waiting.FindAll(wait => wait.until <= milliseconds);
        waiting.RemoveAll(due.Contains);
        due.ForEach(wait => Resume(wait.routine));
    }
}
