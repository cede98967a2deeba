// Example host: builds the scene and plays a frame for each line typed.
using UnityEngine;

var camera = new FreeCamera();
var animator = new Animator();
new CharacterControl { components = { animator } };
new BallGenerator { camera = camera, ballPrefab = new GameObject { components = { new Rigidbody() } } };
// The list is taken once, before any frame, so objects created later during Update never receive
// Start or Update here.
var behaviours = GameObject.scene.OfType<MonoBehaviour>().ToList();
behaviours.ForEach(behaviour => behaviour.SendMessage("Start"));

Time.deltaTime = 0.1f;
while (Console.ReadLine() is { } line)
{
    // Keeping the last frame's keys lets GetKeyDown report only keys that were not held on the
    // previous line.
    Input.before = Input.held;
    // Appending "=1" gives bare keys the value 1: "w" becomes ["w","1"], while "x=2" becomes
    // ["x","2","1"] and reads 2; a repeated key makes ToDictionary throw.
    Input.held = line.Split(',').Select(key => (key + "=1").Split('=')).ToDictionary(pair => pair[0], pair => float.Parse(pair[1]));
    // Only objects added after this count are printed as balls below.
    var made = GameObject.scene.Count;
    behaviours.ForEach(behaviour => behaviour.SendMessage("Update"));
    Console.WriteLine($"camera {camera.transform.position:F2} facing {camera.transform.rotation * Vector3.forward:F2} {string.Join(" ", animator)}");
    foreach (var ball in GameObject.scene.Skip(made))
    {
        Console.WriteLine($"ball {ball.transform.position:F2} force {ball.GetComponent<Rigidbody>().force}");
    }
}
