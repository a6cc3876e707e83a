// Stand-in for the Unity engine: only the members that src/wallRun.cs calls, vector maths from System.Numerics.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace UnityEngine;

public class SerializeField : Attribute { }

public class HeaderAttribute : Attribute
{
    public HeaderAttribute(string header) { }
}

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 down => new(0, -1, 0);
    }
}

public enum Color { red, yellow, green }

public class Transform
{
    public Vector3 position, right;
}

public class MonoBehaviour
{
    public Transform transform = new();
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Gizmos
{
    public static Color color;
    /// <summary>
    /// Prints the ray instead of drawing it in the Scene view as Unity does.
    /// </summary>
    public static void DrawRay(Vector3 from, Vector3 direction) => Console.WriteLine($"{color} {from} {direction}");
}

public static class Physics
{
    public static List<Plane> planes = new();
    public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance)
    {
        direction = Vector3.Normalize(direction);
        // Tests hits against infinite planes, not colliders as in Unity.
        return planes.Exists(p => -Plane.DotCoordinate(p, origin) / Plane.DotNormal(p, direction) is var t && t >= 0 && t <= maxDistance);
    }
}
