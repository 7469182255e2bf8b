// The engine's part: makes the keypad's objects, calls Start, then delivers a touch from an object named by each argument and prints what the display shows.
using System;
using TMPro;
using UnityEngine;

GameObject text = new GameObject("text");
TextMeshPro display = text.AddComponent<TextMeshPro>();
GameObject keypad = new GameObject("keypad");
keypad.AddComponent<PinDisplay>().text = text;
// Start is sent only after text is assigned, so it already sees the display.
keypad.SendMessage("Start");
foreach (string name in args)
{
	// Each touch comes from a new object carrying only the argument's name.
	keypad.SendMessage("OnCollisionEnter", new Collision(new GameObject(name)));
	Console.WriteLine(display.text);
}
