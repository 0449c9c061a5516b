/*
 * Drives the listener like a small engine loop: it builds the scene, calls Start, then for each
 * "x,y" argument presents one ended touch and runs twenty 0.1 s frames before printing the log.
 */
using UnityEngine;

// The engine's part: each argument "x,y" is a tap, then 2 s of frames.
public static class Program
{
    public static void Main(string[] args)
    {
        var listener = new touchlistener
        {
            robo = new Transform("robo", new Vector3(80, 20, -1), 20, 40, new Animation()),
            wrist = new Transform("wrist", new Vector3(85, 30, -1)),
            blue = new Transform("blue", new Vector3(50, 90, -1)),
            missile = new Transform("missile", new Vector3(0, 0, 9))
        };
        // Robo is added after the plane, so a tap inside both boxes hits robo.
        MonoBehaviour.scene.AddRange(new[] { new Transform("Plane", new Vector3(50, 50, 0), 100, 100), listener.robo });
        listener.Start();
        foreach (string tap in args)
        {
            string[] point = tap.Split(',');
            Input.touches = new[] { new Touch(new Vector3(float.Parse(point[0]), float.Parse(point[1]), 0), TouchPhase.Ended) };
            for (int frame = 0; frame < 20; frame++)
            {
                listener.Update();
                // The tap is seen only by the first frame's Update.
                Input.touches = new Touch[0];
                MonoBehaviour.EndFrame();
            }
        }
        MonoBehaviour.log.ForEach(Console.WriteLine);
    }
}
