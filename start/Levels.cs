// The level list: what Unity's scenes held, which objects and scripts each level builds (shared/LEVELS.md).
using UnityEngine;

public static class Levels
{
	public static void Register()
	{
		Engine.levels["0"] = Menu;
		Engine.levels["9"] = Info;
	}

	static GameObject Add(string name)
	{
		return new GameObject(name);
	}

	static void Screen()
	{
		Engine.view = new Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height);
	}

	static void Menu()
	{
		Screen();
		GameObject menu = Add("MainMenu");
		menu.AddComponent<AudioSource>();
		menu.AddComponent<MainMenu>();
		GameObject sound = Add("HackingSound");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<HackingSound>();
	}

	static void Info()
	{
		Screen();
		Add("firstinfo").AddComponent<firstinfo>();
	}
}
