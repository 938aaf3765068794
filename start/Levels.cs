// The level list: what Unity's scenes held, which objects and scripts each level builds (shared/LEVELS.md).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Each level is an Action that builds its objects from scratch; Engine.LoadLevel runs it after
/// removing every non-persistent object.
/// </summary>
public static class Levels
{
	public static void Register()
	{
		// Keys are decimal strings because Application.LoadLevel(int) turns the index into its
		// string, so changeScene's level 3 reaches key "3".
		Engine.levels["0"] = Menu;
		Engine.levels["1"] = World;
		Engine.levels["2"] = CharacterSelect;
		// Targets and handlers pair up by index, so their counts must match: PcSlot0..PcSlot8 plus
		// boss make 10 targets, and ClickSelector0..ClickSelector8 plus BossClickHandler make 10
		// handlers.
		Engine.levels["3"] = () => Minigame(typeof(HackingMinigame2), Slots("PcSlot", 9, "boss"), Handlers(null, "ClickSelector", 0, 8, typeof(BossClickHandler)));
		Engine.levels["4"] = () => Minigame(typeof(HackTargetPanel), Slots("PcSlot", 9, "BossSlot"), Handlers(typeof(MouseClickResetter), "ClickTarget", 1, 8, typeof(AF_boss_1)));
		Engine.levels["5"] = () => Minigame(typeof(IntrusionController), Slots("PcTarget", 9, "BossTarget"), Handlers(typeof(ClickResetBehaviour), "ClickSlot", 1, 9, null));
		// With two boss targets the counts grow together: 10 slots plus 2 bosses, against
		// ClickResetter plus ClickHandler1..ClickHandler11, 12 each.
		Engine.levels["6"] = () => Minigame(typeof(HackingMinigame), Slots("PcTarget", 10, "BossTarget1", "BossTarget2"), Handlers(typeof(ClickResetter), "ClickHandler", 1, 11, null));
		Engine.levels["7"] = () => Minigame(typeof(HackTargetScreen), Slots("PcTarget", 11, "BossTarget1", "BossTarget2"), Handlers(typeof(ClickResetter2), "ClickTargetEU", 1, 12, null));
		Engine.levels["8"] = World;
		Engine.levels["9"] = Info;
		Engine.levels["end"] = End;
	}

	static GameObject Add(string name)
	{
		return new GameObject(name);
	}

	static void Screen()
	{
		// A view the size of the screen, for levels that only draw GUI; Print and Tap test object
		// positions against it.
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

	static void CharacterSelect()
	{
		Screen();
		Add("Char").AddComponent<Char>();
	}

	// The world map: positions are the map data file's pixels, and the view is its whole rectangle.
	static void World()
	{
		Texture2D map = Map();
		Engine.view = new Rect(0, 0, map.width, map.height);
		GameObject main = Add("main");
		main.AddComponent<AudioSource>();
		InfectionGame game = main.AddComponent<InfectionGame>();
		// The last argument is the minigame level: samerica 3, af 4, australia 5, asia 6, europe
		// 7; namerica's 0 gives it no changeScene.
		game.samerica = Continent("samerica", 9, 4, 3);
		game.namerica = Continent("namerica", 6, 11, 0);
		game.af = Continent("af", 17, 6, 4);
		game.australia = Continent("australia", 27, 3, 5);
		game.asia = Continent("asia", 25, 12, 6);
		game.europe = Continent("europe", 16, 12, 7);
		Core core = Add("Core").AddComponent<Core>();
		// A template stays out of the scene, so only its copies appear; the SpriteRenderer is
		// added before Core's scripts run in a frame and could copy it.
		core.dot = Engine.Template("dot");
		core.dot.AddComponent<SpriteRenderer>();
		core.img_pix_magic = map;
		Add("cpufan").AddComponent<cpufan>();
		Add("ip").AddComponent<ip>();
		Add("info").AddComponent<info>();
		Add("ListSystem").AddComponent<ListSystem>();
		Add("flick").AddComponent<flick>();
		Add("Tutorial").AddComponent<Tutorial>();
		Add("loadinbar").AddComponent<loadinbar>();
		Spawn_Events events = Add("Spawn_Events").AddComponent<Spawn_Events>();
		events.img_pix_magic = map;
		events.@event = Add("event");
		events.@event.AddComponent<SpriteRenderer>();
		events.@event.AddComponent<OnClick_Events>();
		events.money_bag_event = Add("moneybag");
		events.money_bag_event.AddComponent<SpriteRenderer>();
		events.money_bag_event.AddComponent<moneybag>();
		Add("Money_Display").AddComponent<Money_Display>();
		Add("somethingsomething").AddComponent<somethingsomething>();
		Add("somethingsomething2").AddComponent<somethingsomething2>();
	}

	// A continent on the map; one with a minigame loads that level when tapped (changeScene).
	static GameObject Continent(string name, float x, float y, int minigame)
	{
		GameObject continent = Add(name);
		continent.transform.position = new Vector3(x, y, 0);
		continent.AddComponent<SpriteRenderer>();
		if (minigame > 0) continent.AddComponent<changeScene>().level = minigame;
		return continent;
	}

	// The map data file beside Core, a plain-text (ASCII PPM) image; its first row is the top of the map.
	static Texture2D Map()
	{
		List<int> numbers = new List<int>();
		foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "img_pix_magic.ppm")))
		{
			// A line starting with P3 is skipped whole, so width, height and maximum must stand on
			// later lines.
			if (line.StartsWith("#") || line.StartsWith("P3")) continue;
			foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries)) numbers.Add(int.Parse(word));
		}
		// The header fills numbers[0..2]; pixel values follow from index 3 as red, green, blue
		// triples.
		int width = numbers[0], height = numbers[1];
		// A float so each channel divides to a fraction: with max 255, a value of 51 gives 0.2.
		float max = numbers[2];
		Texture2D map = new Texture2D(width, height);
		map.name = "img_pix_magic";
		for (int i = 0; i < width * height; i++)
		{
			int at = 3 + 3 * i;
			// For width 4 and height 2, i = 5 reads numbers[18..20] and writes x = 1, y = 2 - 1 -
			// 1 = 0, so the file's second row becomes the bottom row.
			map.SetPixel(i % width, height - 1 - i / width, new Color(numbers[at] / max, numbers[at + 1] / max, numbers[at + 2] / max, 1));
		}
		return map;
	}

	static void End()
	{
		Screen();
		Add("TehEnd").AddComponent<TehEnd>();
	}

	// A continent's hacking minigame: its controller, the `selected` mark and the targets, each with its
	// SpriteRenderer and click handler, in a view of 16 x 9 units.
	static void Minigame(Type controllerType, List<string> targets, List<Type> handlers)
	{
		Engine.view = new Rect(0, 0, 16, 9);
		Component controller = Add(controllerType.Name).AddComponent(controllerType);
		GameObject selected = Add("selected");
		selected.AddComponent<SpriteRenderer>();
		// Fields are found by exact name, so the controller needs a public field named selected
		// and one per target name; otherwise GetField gives null and SetValue throws.
		controllerType.GetField("selected").SetValue(controller, selected);
		for (int i = 0; i < targets.Count; i++)
		{
			GameObject target = Add(targets[i]);
			// Four targets per row, two units apart: x runs 1, 3, 5, 7 and y drops 2.5 per row, so
			// i = 9 lands at (3, 3) and a 13th target at (1, 0.5), inside the 16 x 9 view.
			target.transform.position = new Vector3(1 + i % 4 * 2, 8 - i / 4 * 2.5f, 0);
			target.AddComponent<SpriteRenderer>();
			target.AddComponent(handlers[i]);
			controllerType.GetField(targets[i]).SetValue(controller, target);
		}
		Add("loadinbar").AddComponent<loadinbar>();
	}

	static List<string> Slots(string prefix, int count, params string[] bosses)
	{
		List<string> names = new List<string>();
		for (int i = 0; i < count; i++) names.Add(prefix + i);
		names.AddRange(bosses);
		return names;
	}

	// The click handlers in target order: `first`, then prefix + from..to, then `last`.
	static List<Type> Handlers(Type first, string prefix, int from, int to, Type last)
	{
		List<Type> types = new List<Type>();
		if (first != null) types.Add(first);
		// Both ends are included, and names are looked up without a namespace in GameVars's
		// assembly; a name it lacks adds null.
		for (int i = from; i <= to; i++) types.Add(typeof(GameVars).Assembly.GetType(prefix + i));
		if (last != null) types.Add(last);
		return types;
	}

	static void Info()
	{
		Screen();
		Add("firstinfo").AddComponent<firstinfo>();
	}
}
