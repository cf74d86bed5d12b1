/*
 * Builds a scene of stub objects, then for each console line sets an input axis or triggers a
 * named object, runs 50 fixed steps and prints the resulting state.
 */
using System;
using System.Linq;
using UnityEngine;

public class Example
{
	/// <summary>
	/// Created inactive, so Find skips it and the stepped set leaves it out until a component
	/// activates it.
	/// </summary>
	static GameObject Hidden(string name)
	{
		var hidden = new GameObject(name);
		hidden.SetActive(false);
		return hidden;
	}

	static void Main()
	{
		var player = new GameObject("player") { tag = "Player" };
		player.AddComponent<Rigidbody2D>();
		var collider = player.AddComponent<Collider2D>();
		player.AddComponent<Movement>().speed = 5;
		new GameObject("welcome").AddComponent<WelcomeText>();
		new GameObject("restart").AddComponent<RestartButton>();
		new GameObject("exit").AddComponent<ExitButton>();
		// These four texts are made once and shared by every ending.
		var specials = Enumerable.Range(1, 4).Select(i => Hidden("special" + i)).ToArray();
		for (int i = 1; i <= 4; i++)
		{
			var ending = new GameObject("ending" + i).AddComponent<CloseDoor>();
			ending.door = Hidden("door" + i);
			ending.text = Hidden("text" + i);
			ending.specialtext1 = specials[0];
			ending.specialtext2 = specials[1];
			ending.specialtext3 = specials[2];
			ending.specialtext4 = specials[3];
		}

		// This lazy query is re-run on each use, so objects activated or hidden after setup are
		// picked up.
		var shown = GameObject.all.Where(o => o.activeSelf);
		// Start reaches every object, inactive ones too, once before any input.
		foreach (var o in GameObject.all) o.SendMessage("Start");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ');
			if (words.Length == 2)
				Input.axes[words[0]] = float.Parse(words[1]);
			else
				GameObject.Find(line)?.SendMessage("OnTriggerEnter2D", collider);
			for (int step = 0; step < 50; step++)
				foreach (var o in shown) o.SendMessage("FixedUpdate");
			var p = player.transform.position;
			// A value that rounds to zero, such as -0.04, falls to the third format section and
			// prints 0 rather than -0.
			Console.WriteLine($"player {p.x:0.#;-0.#;0},{p.y:0.#;-0.#;0}; endings {GameManager.endings}; shown: {string.Join(" ", shown.Select(o => o.name))}");
		}
	}
}
