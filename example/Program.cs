// Does the engine's part: builds the scene's objects, sets what the inspector would,
// then calls Start() and the first Update() and prints where the points stand.
// Usage: dotnet run --project example -- MAP [LEVEL]
using System;
using UnityEngine;

// A missing or non-numeric MAP argument throws here.
LocationBehaviour location = new LocationBehaviour
{
    PickPoint = new GameObject(),
    MidPoint = new GameObject(),
    DropPoint = new GameObject(),
    Map = int.Parse(args[0])
};
// Start resets Level to 1, so a LEVEL from the command line is set only after it.
location.Start();
if (args.Length > 1)
{
    location.Level = int.Parse(args[1]);
}
location.Update();

Console.WriteLine($"Pick {location.PickPoint.transform.position} turned {location.PickPoint.transform.rotation.eulerAngles}");
Console.WriteLine($"Mid {location.MidPoint.transform.position} turned {location.MidPoint.transform.rotation.eulerAngles}");
Console.WriteLine($"Drop {location.DropPoint.transform.position} turned {location.DropPoint.transform.rotation.eulerAngles}");
Console.WriteLine($"Timer {PlayerPrefs.GetInt("Timer")}");
Console.WriteLine($"Mid {PlayerPrefs.GetInt("Mid")}");
