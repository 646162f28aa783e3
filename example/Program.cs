// The start: plays the engine's part for the two scripts, on the stand-in in stubs/.
using UnityEngine;

var combine = new SimpleMeshCombine();
System.Console.WriteLine(combine.meshName);

int frames = args.Length > 0 ? int.Parse(args[0]) : 1000;
Time.timeScale = args.Length > 1 ? float.Parse(args[1]) : 1f;

var spawner = new spawnPrefab();
for (int i = 1; i <= 11; i++)
    typeof(spawnPrefab).GetField("tubePref" + i).SetValue(spawner, new GameObject("tube" + i));
spawner.Start();
for (int frame = 0; frame < frames; frame++)
    spawner.Update();

System.Console.WriteLine($"{UnityEngine.Object.Scene.Count} pieces placed");
foreach (var piece in UnityEngine.Object.Scene)
    System.Console.WriteLine($"{piece.name} at ({piece.position.x}, {piece.position.y}, {piece.position.z})");
