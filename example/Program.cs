using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: loads MainMenu, then takes one command a line from standard input (a button click
/// "Class method [arg]", "wait seconds" or "kill [n]"), each followed by one frame, until the end
/// of input or Quit.
/// </summary>
public static class Program {

	public static void Main () {
		Start();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Do(line);
	}

	public static void Start () {
		Engine.Start(Scenes.Build);
		Engine.Frame();
	}

	public static void Do (string command) {
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		if (words[0] == "wait")
			Engine.Wait(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture));
		else if (words[0] == "kill")
			foreach (var enemy in GameObject.FindGameObjectsWithTag("Finish").Take(words.Length > 1 ? int.Parse(words[1]) : 1))
				enemy.SetActive(false);
		else
			Click(words);
		Engine.Frame();
	}

	/// <summary>As the engine's Button does: calls a public method on the active component of that class.</summary>
	static void Click (string[] words) {
		var target = Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components)
			.FirstOrDefault(c => c.GetType().Name == words[0]);
		var method = target?.GetType().GetMethod(words.Length > 1 ? words[1] : "");
		if (method == null || method.GetParameters().Length != words.Length - 2)
			Console.WriteLine("no " + string.Join(" ", words) + " in this scene");
		else
			method.Invoke(target, words.Skip(2).ToArray());
	}
}
