// Stand-in for the engine's part: one wallRun, sent the scene and frames read from standard input.
using System;
using System.Numerics;
using System.Reflection;
using UnityEngine;

// Plane lines add raycast planes; other lines set position and right, then invoke that private
// method.
const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
var player = new wallRun();
var orientation = new Transform();
typeof(wallRun).GetField("orientation", hidden).SetValue(player, orientation);
for (string line; (line = Console.ReadLine()) != null;)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var v = Array.ConvertAll(words[1..], float.Parse);
    if (words[0] == "plane")
    {
        Physics.planes.Add(new Plane(v[0], v[1], v[2], v[3]));
    }
    else
    {
        player.transform.position = new Vector3(v[0], v[1], v[2]);
        orientation.right = new Vector3(v[3], v[4], v[5]);
        typeof(wallRun).GetMethod(words[0], hidden).Invoke(player, null);
    }
}
