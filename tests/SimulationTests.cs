/*
 * Runs the world-map simulation from a new game. South American infection dots appear and are
 * saved through PlayerPrefsX. After a reload of level 1, they are rebuilt to match the saved
 * arrays. At high detectability they are erased. Events are tapped, forced to a chosen number and
 * then answered. The money bag pays when tapped. A rising FBI value leads to jail, and the win
 * flag leads to credits. In both cases the next new game must start with its values reset. The
 * helpers let game time pass until an object enters Engine.view, and they undo whatever the
 * randomly drawn event applied in the tap frame.
 */
using UnityEngine;
using Xunit;

public class SimulationTests
{
	// Lets game time pass until the object comes into the map's view (at most `seconds`).
	static GameObject WaitInView(string name, int seconds)
	{
		GameObject go = GameObject.Find(name);
		// Steps one frame at a time, for at most 30 * seconds frames. The object is returned even
		// if it never arrived, and Game.Tap's assert then fails the test.
		for (int i = 0; i < 30 * seconds && !Engine.view.Contains(new Vector2(go.transform.position.x, go.transform.position.y)); i++) Game.Frames(1);
		return go;
	}

	// Taps the event and makes it event `number`; what the randomly drawn one applied in that frame is undone.
	static OnClick_Events OpenEvent(int number)
	{
		WaitInView("event", 130);
		int money = GameVars.money;
		// The stats are captured before the tap because the event drawn at random may change them
		// in that same frame. They are put back once the chosen number replaces it.
		float trace = GameVars.Traceability, spread = GameVars.Spreadability, detect = GameVars.Detectability, efficiency = GameVars.Efficiency;
		Game.Tap("event");
		OnClick_Events events = GameObject.Find("event").GetComponent<OnClick_Events>();
		Assert.True(events.new_event);
		events.event_selector = number;
		events.event_txt = GameVars.events[number][0];
		// With the number, its first text and the state "start" set, the next frame shows the
		// chosen event's text.
		events.state = "start";
		GameVars.money = money;
		GameVars.Traceability = trace;
		GameVars.Spreadability = spread;
		GameVars.Detectability = detect;
		GameVars.Efficiency = efficiency;
		Game.Frames(1);
		Assert.True(Game.Shows(events.event_txt));
		return events;
	}

	[Fact]
	public void InfectionSpreadsOnTheMapAndIsErasedWhenDetected()
	{
		Game.NewGame();
		Game.Frames(30 * 30);
		int dots = GameVars.SAmericaInf_x.Length;
		Assert.True(dots > 0);
		Assert.NotNull(GameObject.Find("SA0"));
		Assert.True(GameVars.Num_Infected > 0);
		Assert.Equal(dots, PlayerPrefsX.GetFloatArray("PIKE0_x").Length);
		// Reloading level 1 rebuilds the dots from the saved arrays, and the list of dot names
		// must have exactly as many entries as the saved x array.
		Application.LoadLevel(1);
		Game.Frames(2);
		Assert.Equal(GameVars.SAmericaInf_x.Length, Core.SA_dot_names.length);
		GameVars.Detectability = 100;
		float infected = GameVars.Num_Infected;
		// With detectability at 100, waits up to 900 frames (30 s) until the number of dots drops
		// below its starting count.
		for (int i = 0; i < 30 * 30 && GameVars.SAmericaInf_x.Length >= dots; i++) Game.Frames(1);
		int erased = GameVars.SAmericaInf_x.Length;
		Game.Frames(30);
		Assert.True(GameVars.SAmericaInf_x.Length >= erased - 1); // one decision per spread interval
		Game.Frames(30 * 30);
		Assert.True(GameVars.SAmericaInf_x.Length < dots);
		Assert.Equal(GameVars.SAmericaInf_x.Length, Core.SA_dot_names.length);
		Assert.True(GameVars.Num_Infected < infected);
		// Once detectability equals spreadability, the test checks once a second for 60 seconds
		// that names and places still agree.
		GameVars.Detectability = GameVars.Spreadability;
		for (int second = 0; second < 60; second++)
		{
			Game.Frames(30);
			for (int i = 0; i < Core.SA_dot_names.length; i++) // each dot once by name, at its saved place
			{
				Assert.Single(Engine.objects, go => go.name == (string)Core.SA_dot_names[i]);
				Vector3 at = GameObject.Find((string)Core.SA_dot_names[i]).transform.position;
				Assert.Equal(new Vector2(GameVars.SAmericaInf_x[i], GameVars.SAmericaInf_y[i]), new Vector2(at.x, at.y));
			}
		}
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void EventOpensOnTapAndAChoiceChangesWhatItsTextSays()
	{
		Game.NewGame();
		OnClick_Events events = OpenEvent(17);
		GameVars.money = 1000;
		Game.Click("是");
		// Answering yes to event 17 takes 350, so 1000 becomes 650, and the event text then
		// reports the loss. Closing the event must not charge again.
		Assert.Equal(650, GameVars.money);
		Assert.Contains("金钱 -350", events.event_txt);
		Game.Click("返回");
		Assert.False(events.new_event);
		Assert.Equal(650, GameVars.money);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void EventWithoutChoicesAppliesOnceAndCloses()
	{
		Game.NewGame();
		OpenEvent(12);
		// The money left by event 12 must still be 350 after closing and ten more frames, so the
		// event is applied only once.
		Assert.Equal(350, GameVars.money);
		Game.Click("返回");
		Game.Frames(10);
		Assert.Equal(350, GameVars.money);
	}

	[Fact]
	public void NoClosesTheAntivirusEmployeeEvent()
	{
		Game.NewGame();
		OnClick_Events events = OpenEvent(11);
		Game.Click("不");
		Assert.NotNull(Game.Button("返回"));
		Game.Click("返回");
		Assert.False(events.new_event);
	}

	[Fact]
	public void EventOutcomesMatchTheirText()
	{
		Game.NewGame();
		GameVars.Traceability = 50;
		OnClick_Events events = OpenEvent(10);
		Game.Click("是");
		// The outcome of event 10 is random. Text with -3 means traceability 47, text with +3
		// means 53, and text with neither means 50 unchanged.
		Assert.Equal(events.event_txt.Contains("追踪能力 -3") ? 47 : events.event_txt.Contains("追踪能力 +3") ? 53 : 50, GameVars.Traceability);
		Game.Click("返回");
		GameVars.Num_Infected = 5000;
		GameVars.Detectability = 50;
		OpenEvent(34);
		Game.Click("是");
		// With 5000 infected, answering yes to event 34 lowers detectability by exactly one, from
		// 50 to 49.
		Assert.Equal(49, GameVars.Detectability);
		Game.Click("返回");
		GameVars.Traceability = 10;
		OnClick_Events offer = OpenEvent(1);
		for (int roll = 0; roll < 30; roll++) // with a low trace, a low roll buys the information too
		{
			GameVars.money = 1000;
			// Setting state back to "yes" replays the answer in the next frame. Each of 30 replays
			// must leave 1000 money at 0.
			offer.state = "yes";
			Game.Frames(1);
			Assert.Equal(0, GameVars.money);
		}
	}

	[Fact]
	public void MoneyBagComesIntoViewAndPaysWhenTapped()
	{
		Game.NewGame();
		GameObject bag = WaitInView("moneybag", 90);
		Game.Tap("moneybag");
		// The bag adds 25 to 299 on top of the new game's 150 money. The label shows only the
		// gain, so 325 money shows "175$".
		Assert.InRange(GameVars.money, 150 + 25, 150 + 299);
		Assert.True(Game.Shows((GameVars.money - 150) + "$"));
		// After paying, the bag is moved to x 20000, outside the view.
		Assert.Equal(20000, bag.transform.position.x);
		Game.Frames(80);
		// After 80 frames (about 2.7 s) the gain label must be gone.
		Assert.False(Game.Shows((GameVars.money - 150) + "$"));
	}

	[Fact]
	public void FbiRisesAndCatchingEndsInJailThenANewGameStartsClean()
	{
		Game.NewGame();
		Game.Frames(70);
		// After 70 frames (about 2.3 s) fbi lies between 1 and 6. Forcing it to 100 must reach the
		// "end" level within 3 frames.
		Assert.InRange(GameVars.fbi, 1, 6);
		GameVars.fbi = 100;
		Game.Frames(3);
		Assert.Equal("end", Engine.loadedLevel);
		Assert.True(Game.Shows("监狱生活开始"));
		Game.Click("回到主菜单");
		// Leaving jail goes back to character select, level "2". Picking a hero then loads level
		// "8" with fbi under 7 and money back at 150.
		Assert.Equal("2", Engine.loadedLevel);
		Game.Click("hero1");
		Game.Frames(3);
		Assert.Equal("8", Engine.loadedLevel);
		Assert.True(GameVars.fbi < 7);
		Assert.Equal(150, GameVars.money);
	}

	[Fact]
	public void WinShowsCreditsAndTheNextGameDoesNotEndAtOnce()
	{
		Game.NewGame();
		GameVars.win = true;
		Game.Frames(3);
		Assert.Equal("end", Engine.loadedLevel);
		Assert.True(Game.Shows("Congratulations!"));
		Game.Click("继续");
		Assert.True(Game.Shows("游戏主创"));
		Game.Click("回到主菜单");
		Game.Click("hero1");
		Game.Frames(10);
		// Ten frames after the hero is picked, the game must still be on level "8", so the win
		// flag has not carried over into the new game.
		Assert.Equal("8", Engine.loadedLevel);
	}
}
