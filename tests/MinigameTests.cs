/*
 * Plays the hacking minigame from a new game. The test taps a continent to load its level, taps a
 * target, starts the attack and waits out the 3 s start and the hack time. It then presses Ok and
 * checks that the target's slot in the 13-entry int array under the continent's key has become 1.
 * Because an attack can fail, a hack is retried up to six times. One test forces zero efficiency
 * to see a failure and a raised traceability. Two boss tests check that South America's boss sets
 * the continent to North America and unlocks it. Europe's two bosses set win and lead to the "end"
 * level.
 */
using UnityEngine;
using Xunit;

public class MinigameTests
{
	// On the map, taps the continent and there the target; checks its name and chance.
	static void Choose(string continent, string level, string target, string name)
	{
		Game.Tap(continent);
		Assert.Equal(level, Engine.loadedLevel);
		// Efficiency is set to 200 before the target is tapped, so the target screen can show the
		// high-chance text asserted two lines below.
		GameVars.Efficiency = 200;
		Game.Tap(target);
		Assert.True(Game.Shows(name));
		Assert.True(Game.Shows("成功可能高"));
	}

	// Attacks the chosen target until it is infiltrated (each try can fail), pressing Ok after each result;
	// every try waits its 3 s start.
	static void Hack(string start, string key, int index, int seconds)
	{
		// Until the key is saved, GetIntArray gives thirteen zeros, so the loop runs until the
		// slot turns 1 or six tries pass. The assert after the loop catches the case where all six
		// failed.
		for (int attempt = 0; attempt < 6 && PlayerPrefsX.GetIntArray(key, 0, 13)[index] == 0; attempt++)
		{
			Game.Click(start);
			Assert.NotNull(Game.Button("开始..."));
			// At 30 frames a second, 30 * 3 + 15 frames is 3.5 s: the 3 s start plus half a second
			// of margin.
			Game.Frames(30 * 3 + 15);
			Assert.NotNull(Game.Button("侵入中"));
			Assert.Contains(Engine.drawn, d => System.Array.IndexOf(GameVars.hack_txt_array, d.text) >= 0);
			Game.Frames(30 * seconds);
			Assert.NotNull(Game.Button("Ok"));
			Game.Click("Ok");
			Assert.Null(Game.Button("Ok"));
			// Every retry presses 开始进攻. This differs from the first caption on Africa, which is
			// 开始攻击.
			start = "开始进攻";
		}
		Assert.Equal(1, PlayerPrefsX.GetIntArray(key, 0, 13)[index]);
		Assert.Empty(Engine.errors);
	}

	static void Back()
	{
		Game.Click("b_back");
		Assert.Contains(Engine.drawn, d => d.text == "bg");
		// Thirty-five frames (just over a second) let the return play out before level "1" must be
		// loaded.
		Game.Frames(35);
		Assert.Equal("1", Engine.loadedLevel);
	}

	static void Continent(string continent, string level, string target, string name, string start, string key, int index)
	{
		Game.NewGame();
		Choose(continent, level, target, name);
		Hack(start, key, index, 10);
		Assert.Equal(0, GameVars.boss_n_def);
		Game.Frames(30 * 5);
		Assert.True(GameObject.Find("HackingSound").GetComponent<AudioSource>().volume > 0.8f); // one slow fade after the hack
		Assert.Null(Game.Button("开始进攻"));
		Back();
	}

	[Fact]
	public void SouthAmerica() { Continent("samerica", "3", "PcSlot1", "邻居电脑", "开始进攻", "SA_inf", 1); }

	[Fact]
	public void Africa() { Continent("af", "4", "PcSlot1", "某黑客的电脑", "开始攻击", "AF_inf", 1); }

	[Fact]
	public void Australia() { Continent("australia", "5", "PcTarget1", "Povarzion公司", "开始进攻", "AU_inf", 1); }

	[Fact]
	public void Asia() { Continent("asia", "6", "PcTarget1", "银行", "开始进攻", "AS_inf", 1); }

	[Fact]
	public void Europe() { Continent("europe", "7", "PcTarget1", "超级计算机", "开始进攻", "EU_inf", 1); }

	[Fact]
	public void FailedAttackShowsThePenalty()
	{
		Game.NewGame();
		Choose("samerica", "3", "PcSlot8", "当地小公司");
		GameVars.Efficiency = 0;
		GameVars.Traceability = 0;
		bool failed = false;
		for (int attempt = 0; attempt < 3 && !failed; attempt++) // with no efficiency one try in a hundred still succeeds
		{
			// Each try taps a different slot: PcSlot8, then PcSlot7, then PcSlot6.
			Game.Tap("PcSlot" + (8 - attempt));
			Game.Click("开始进攻");
			Game.Frames(30 * 14);
			failed = Game.ShowsPart("侵入失败");
			Game.Click("Ok");
		}
		Assert.True(failed);
		Assert.True(GameVars.Traceability > 0);
	}

	[Fact]
	public void SouthAmericasBossOpensNorthAmerica()
	{
		Game.NewGame();
		Choose("samerica", "3", "boss", "当地警察局");
		// Boss hacks wait 50 s per try instead of the 10 s used for ordinary targets.
		Hack("开始进攻", "SA_inf", 9, 50);
		Assert.Equal("北美", GameVars.kontinent);
		Assert.Equal(1, GameVars.boss_n_def);
		Back();
		Game.Frames(1);
		Assert.Equal(2, Core.unlocked_continents);
	}

	[Fact]
	public void EuropesBossesWinTheGame()
	{
		Game.NewGame();
		// The continent is set straight to Europe's value rather than reached through the earlier
		// bosses.
		GameVars.kontinent = "欧盟";
		Choose("europe", "7", "BossTarget1", "欧洲中央银行");
		Hack("开始进攻", "EU_inf", 11, 50);
		Game.Tap("BossTarget2");
		Hack("开始进攻", "EU_inf", 12, 50);
		Assert.True(GameVars.win);
		Game.Click("b_back");
		Game.Frames(40);
		Assert.Equal("end", Engine.loadedLevel);
		Assert.True(Game.Shows("Congratulations!"));
	}

	[Fact]
	public void SouthAmericaCarriesTheTutorialOn()
	{
		Game.Start();
		Game.Click("新游戏");
		Game.Click("hero1");
		for (int step = 0; step < 6; step++) Game.Click("继续");
		Game.Tap("samerica");
		Assert.True(Game.Shows("家教"));
		Game.Click("继续");
		Assert.True(Game.Shows(GameVars.txt2));
		Game.Click("继续");
		Assert.True(Game.Shows(GameVars.txt3));
		Game.Click("继续");
		Assert.Equal(1, GameVars.firstrun);
		Assert.False(Game.Shows("家教"));
	}
}
