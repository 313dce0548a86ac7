// Stand-in for the Unity engine (UnityEngine), the host that runs this script; it is not rebuilt.
// Only the members that the script, the example and the tests use, written from those callers.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public Transform transform { get; } = new Transform();
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// This prints every digit, while Unity's Vector3.ToString rounds to a few decimals.
        /// </summary>
        public override string ToString()
        {
            return FormattableString.Invariant($"({x}, {y}, {z})");
        }
    }

    // Keeps the three angles it was given; no rotation maths is needed here.
    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(x, y, z) };
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    // Keeps its values in memory for the run.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> Ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value)
        {
            Ints[key] = value;
        }

        public static int GetInt(string key)
        {
            return Ints.TryGetValue(key, out int value) ? value : 0;
        }
    }
}
