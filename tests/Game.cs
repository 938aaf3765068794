// Test helper: starts the game as a new process would and plays it through the level list and its own buttons.
using System;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
	// Every static of the engine and the game back to its first value; PlayerPrefs kept in `file` (or nowhere),
	// and `save` fills them before the game's statics read them; then the level loads and runs its first frame.
	public static void Start(string level = "0", Action save = null, string file = null)
	{
		// The engine is reset first, which clears PlayerPrefs' loaded values and its path, so the
		// path is set afterwards and the file is read again on first use.
		Reset(typeof(Engine).Assembly);
		PlayerPrefs.path = file;
		// `save` runs before the game's statics are reset, so their initializers read what it
		// stored.
		if (save != null) save();
		Reset(typeof(GameVars).Assembly);
		Levels.Register();
		Engine.LoadLevel(level);
		Engine.Frame();
	}

	static void Reset(Assembly assembly)
	{
		foreach (Type type in assembly.GetTypes())
		{
			// Open generic types have no static fields or initializer that can be set or run.
			if (type.ContainsGenericParameters) continue;
			foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			if (type.TypeInitializer == null) continue;
			// The runtime runs a static constructor only once, so it is called directly here;
			// skipping visibility lets the call reach the private initializer.
			DynamicMethod rerun = new DynamicMethod("rerun", null, Type.EmptyTypes, type.Module, true);
			ILGenerator il = rerun.GetILGenerator();
			il.Emit(OpCodes.Call, type.TypeInitializer);
			il.Emit(OpCodes.Ret);
			rerun.Invoke(null, null);
		}
	}

	public static Drawn Button(string caption)
	{
		// FindLast picks the most recently drawn one when a caption is drawn more than once.
		return Engine.drawn.FindLast(d => d.kind == "button" && d.text == caption);
	}

	// Clicks the centre of the last-drawn button with that caption; runs the frame that takes it and one more.
	public static void Click(string caption)
	{
		Drawn button = Button(caption);
		Assert.True(button != null, "no button " + caption + " on the screen");
		Engine.Click(button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2);
		Frames(2);
	}

	// From the menu through the character select onto the world map, the tutorial skipped.
	public static void NewGame(string hero = "hero1")
	{
		Start();
		Click("新游戏");
		Click(hero);
		Click("跳过");
	}

	public static void Tap(string name)
	{
		Assert.True(Engine.Tap(name), name + " is not there to tap");
		Frames(2);
	}

	public static void Frames(int n)
	{
		for (int i = 0; i < n; i++) Engine.Frame();
	}

	public static bool Shows(string text)
	{
		return Engine.drawn.Exists(d => d.text == text);
	}

	public static bool ShowsPart(string text)
	{
		// Shows compares with ==, which takes a null text, but Contains would throw on one.
		return Engine.drawn.Exists(d => d.text != null && d.text.Contains(text));
	}
}
