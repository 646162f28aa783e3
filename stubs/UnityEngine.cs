// Stand-in for the Unity engine: only the members the scripts call, not the engine itself.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // What Instantiate placed, in order: the scene that the example and tests read.
        public static readonly List<GameObject> Scene = new List<GameObject>();

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var clone = new GameObject(original.name + "(Clone)") { position = position, rotation = rotation };
            Scene.Add(clone);
            return clone;
        }
    }

    public class MonoBehaviour : Object { }

    public class GameObject : Object
    {
        public Vector3 position;
        public Quaternion rotation;

        public GameObject(string name) { this.name = name; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public static Quaternion identity => new Quaternion { w = 1f };
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }
}
