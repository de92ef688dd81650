// Starts the example: saves "CurrentLevel" from the first argument (none saves nothing), takes the
// second as carcount, lays out the scene, plays it as the game does and prints the scene.
using System;
using UnityEngine;

if (args.Length > 0)
    PlayerPrefs.SetInt("CurrentLevel", int.Parse(args[0]));
Carcontrol control = ExampleScene.Lay();
if (args.Length > 1)
    control.carcount = int.Parse(args[1]);
ExampleScene.Play(control);
foreach (string line in ExampleScene.Describe())
    Console.WriteLine(line);
