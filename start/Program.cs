// The game's start: does Unity's part. Registers the level list, loads level 0 and plays by typed commands,
// printing the screen after each (see README.md). The saved game is kept in the file named by the first argument.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		PlayerPrefs.path = args.Length > 0 ? args[0] : "hackervirus.prefs";
		Levels.Register();
		Engine.LoadLevel("0");
		// One frame runs level 0's Awake, Start and OnGUI, so the first Print has drawn items to
		// show.
		Engine.Frame();
		Print();
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			Command(line.Trim());
			Print();
		}
		// Saves once more on leaving; Engine.LoadLevel also saves on every level change.
		PlayerPrefs.Save();
	}

	public static void Command(string line)
	{
		int space = line.IndexOf(' ');
		string verb = space < 0 ? line : line.Substring(0, space);
		string arg = space < 0 ? "" : line.Substring(space + 1).Trim();
		float number;
		if (verb == "click")
		{
			List<Drawn> buttons = Engine.drawn.FindAll(d => d.kind == "button");
			int n;
			// A number in range picks a button by its place in Print's list; anything else picks
			// the last button with that exact caption, and FindLast gives null when none matches.
			Drawn target = int.TryParse(arg, out n) && n >= 0 && n < buttons.Count ? buttons[n] : buttons.FindLast(d => d.text == arg);
			// A found button is clicked at its centre: a rect at (10, 20) sized 100 x 40 is
			// clicked at (60, 40).
			if (target == null) Console.WriteLine("no button " + arg);
			else Engine.Click(target.rect.x + target.rect.width / 2, target.rect.y + target.rect.height / 2);
			Frame();
		}
		else if (verb == "tap")
		{
			if (!Engine.Tap(arg)) Console.WriteLine(arg + " is not there to tap");
			Frame();
		}
		else if (verb == "drag" && float.TryParse(arg, out number))
		{
			// Starts at the screen centre and moves up by DY in five steps: drag 100 presses at y
			// = 288, 268, 248, 228, 208, 188, then releases.
			float x = UnityEngine.Screen.width / 2f, y = UnityEngine.Screen.height / 2f;
			Engine.Press(x, y);
			Engine.Frame();
			for (int i = 1; i <= 5; i++)
			{
				Engine.Press(x, y - number * i / 5);
				Engine.Frame();
			}
			Engine.Release();
			Frame();
		}
		else if (verb == "wait" && float.TryParse(arg, out number))
		{
			// Runs round(S / deltaTime) frames, so wait 2 is 60 frames of 1/30 s.
			Engine.Run(number);
			Frame();
		}
		else Console.WriteLine("commands: click N | click CAPTION | tap NAME | drag DY | wait S | quit");
	}

	// The frame that takes the input and one more that draws its outcome (and the new level, if one loaded).
	static void Frame()
	{
		Engine.Frame();
		string level = Engine.loadedLevel;
		Engine.Frame();
		// A level loads only at the end of a frame, so its new scripts start and draw in the frame
		// after.
		if (Engine.loadedLevel != level) Engine.Frame();
	}

	static void Print()
	{
		Console.WriteLine("== level " + Engine.loadedLevel + " ==");
		List<string> names = new List<string>();
		// Lists active objects in view that have a sprite or an OnMouseDown method, the things
		// that can be seen or tapped.
		foreach (GameObject go in Engine.objects)
			if (go.active && Engine.view.Contains(new Vector2(go.transform.position.x, go.transform.position.y)) && (go.GetComponent(typeof(SpriteRenderer)) != null || Tappable(go)))
				names.Add(go.name);
		if (names.Count > 0) Console.WriteLine("objects: " + string.Join(", ", names));
		int button = 0;
		string last = null;
		List<string> art = new List<string>();
		foreach (Drawn d in Engine.drawn)
		{
			// Buttons are numbered from 0 in draw order, the index click N uses; since textures
			// leave last unchanged, a label repeated on either side of a texture prints once.
			if (d.kind == "button") Console.WriteLine("[" + button++ + "] " + d.text);
			else if (d.kind == "texture") { if (!art.Contains(d.text)) art.Add(d.text); }
			else if (d.text != "" && d.text != last) Console.WriteLine(d.text);
			if (d.kind != "texture") last = d.text;
		}
		if (art.Count > 0) Console.WriteLine("art: " + string.Join(", ", art));
	}

	static bool Tappable(GameObject go)
	{
		foreach (Component c in go.components)
			if (c.GetType().GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) != null) return true;
		return false;
	}
}
