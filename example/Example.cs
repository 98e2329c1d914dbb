// The start: each input line "x y b" (mouse pixel, b 1 while the left button is held) is a frame.
using System;
using UnityEngine;

public static class Example
{
	public static void Main()
	{
		GameObject target = new(), player = new();
		target.transform.localPosition = new Vector3(7, 3, 12);
		player.transform.localPosition = new Vector3(3, 3, 12);
		player.AddComponent<Collider>();
		LineRenderer line = player.AddComponent<LineRenderer>();
		line.positions = new Vector3[5];
		Lightning lightning = player.AddComponent<Lightning>();
		lightning.targetObject = target;
		Movement movement = player.AddComponent<Movement>();
		lightning.Start();
		for (string frame; (frame = Console.ReadLine()) != null;)
		{
			string[] parts = frame.Split(' ');
			// Down only on the frame of the press.
			Input.buttonDown = parts[2] == "1" && !Input.buttonHeld;
			Input.buttonHeld = parts[2] == "1";
			Input.mousePosition = new Vector3(float.Parse(parts[0]), float.Parse(parts[1]), 0);
			movement.Update();
			lightning.Update();
			Console.WriteLine(string.Join(" ", line.positions));
		}
	}
}
