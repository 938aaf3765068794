/*
 * These xUnit tests drive the game through a harness: Game.Start or Game.NewGame loads a level,
 * Game.Click presses a drawn element by its text, Game.Frames advances frames, and assertions then
 * read the static GameVars fields, the Engine's drawn elements and the loaded level. The game's
 * state is static, so each test begins with Start or NewGame before it clicks or steps frames.
 * Program.Command sends text commands such as "click N" and "drag N" straight to the harness.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class WorldTests
{
	[Fact]
	public void HeroButtonStartsAGameWithThatHerosStats()
	{
		Game.Start();
		Game.Click("新游戏");
		// The first button loads level "2" and picking a hero loads "8"; hero2 then starts with
		// Efficiency 5, Spreadability 1 and 150 money.
		Assert.Equal("2", Engine.loadedLevel);
		Game.Click("hero2");
		Assert.Equal("8", Engine.loadedLevel);
		Assert.Equal(5, GameVars.Efficiency);
		Assert.Equal(1, GameVars.Spreadability);
		Assert.Equal(150, GameVars.money);
		Assert.Equal(10, PlayerPrefsX.GetIntArray("SA_inf").Length); // the new game's defaults are kept
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void CharacterSelectAsksBeforeLosingASaveAndGoesBack()
	{
		// The setup callback sets firstrun to 1 before level "2" runs, and with that flag set,
		// picking a hero asks for confirmation first.
		Game.Start("2", () => PlayerPrefs.SetInt("firstrun", 1));
		Game.Click("hero3");
		Assert.True(Game.Shows("你的当前进度将丢失。确定么？"));
		Game.Click("取消");
		Assert.False(Game.Shows("你的当前进度将丢失。确定么？"));
		Game.Click("hero3");
		Game.Click("OK");
		Assert.Equal("8", Engine.loadedLevel);
		Assert.Equal(3, GameVars.Efficiency);
		Assert.Equal(3, GameVars.Spreadability);
		// Level "2" is restarted without the callback so that the back button can be checked on
		// its own; it leads to level "0".
		Game.Start("2");
		Game.Click("buttonback");
		Assert.Equal("0", Engine.loadedLevel);
	}

	[Fact]
	public void TutorialStepsMoveTheButtonsAndEndAtTheContinent()
	{
		Game.Start();
		Game.Click("新游戏");
		Game.Click("hero1");
		// One frame is stepped so the first tutorial text is drawn before it is checked.
		Game.Frames(1);
		Assert.True(Game.ShowsPart("欢迎来到家教部门"));
		Game.Click("继续");
		Assert.Equal(100, InfectionGame.NewsButtonWidth);
		Assert.Equal(40, InfectionGame.NewsButtonOffsetX);
		Game.Click("继续");
		Assert.Equal(100, InfectionGame.WorldButtonWidth);
		Assert.True(Game.ShowsPart("点击第二个图标信息"));
		Game.Click("继续");
		Game.Click("继续");
		Game.Click("继续");
		Game.Click("继续");
		// Six presses in all move the tutorial to scena 6, where no continue button remains.
		Assert.Equal(6, GameVars.scena);
		Assert.True(Game.Shows("点击明亮的绿色大陆。"));
		Assert.Null(Game.Button("继续"));
	}

	[Fact]
	public void HudShowsMoneyAddressHeatUsageAndAFbiThatRises()
	{
		Game.NewGame();
		Assert.True(Game.Shows("150 $"));
		Assert.True(Game.Shows("IP地址：" + GameVars.ipadress1 + "." + GameVars.ipadress2 + "." + GameVars.ipadress3 + "." + GameVars.ipadress4));
		Assert.True(Game.Shows("温度：") && Game.Shows("用法") && Game.Shows("0%"));
		GameVars.Spreadability = 40;
		// With Spreadability at 40, 100 frames are enough for fbi to rise above 0 and for the HUD
		// to show it as a percentage.
		Game.Frames(100);
		Assert.True(Game.Shows(cpufan.usage + "%") && Game.Shows(cpufan.temperature + "C°"));
		Assert.True(GameVars.fbi > 0);
		Assert.True(Game.Shows(GameVars.fbi + "%"));
	}

	[Fact]
	public void NewsListOpensMarksReadAndScrolls()
	{
		Game.NewGame();
		GameVars.money = 600;
		Game.Frames(1);
		// Setting money to 600 and stepping one frame adds a first news entry at index 0.
		Assert.Equal("你的资金到达了500$。恭喜。但这只是个开始。", GameVars.news[0]);
		int unread = GameVars.news_notread;
		Game.Click("news");
		Game.Click(GameVars.news_tittle[0]);
		// Opening that entry lowers the unread count by one and sets news_red[0] to 1.
		Assert.Equal(unread - 1, GameVars.news_notread);
		Assert.Equal(1, GameVars.news_red[0]);
		Assert.True(Game.Shows(GameVars.news[0]));
		Game.Click("返回");
		Assert.False(ListSystem.news_box);
		// Money is set to 1000 and then 10000, one frame each, to add more news until the list
		// overflows.
		for (int money = 1000; money <= 10000; money *= 10) { GameVars.money = money; Game.Frames(1); }
		GameVars.Traceability = 95;
		Game.Frames(1);
		Assert.True(ListSystem.overflow);
		Program.Command("drag 200");
		Assert.True(ListSystem._y < 0);
	}

	[Fact]
	public void StatsPanelShowsTheVirusAndItsHelp()
	{
		Game.NewGame();
		Game.Click("world");
		Assert.True(Game.Shows("统计") && Game.Shows("效能1") && Game.Shows("覆盖性5") && Game.Shows("金钱：150$"));
		// Four buttons have empty text, and the harness returns the first of them; the click lands
		// 5 pixels inside its corner.
		Assert.Equal(4, Engine.drawn.FindAll(d => d.kind == "button" && d.text == "").Count);
		Engine.Click(Game.Button("").rect.x + 5, Game.Button("").rect.y + 5);
		Game.Frames(2);
		Assert.NotNull(Game.Button("back"));
		Game.Click("back");
		Assert.Null(Game.Button("back"));
		Game.Click("worldblue");
		Assert.False(Game.Shows("统计"));
	}

	[Fact]
	public void PerkShopBuysWhatMoneyAllowsAndHardwareSellsBack()
	{
		Game.NewGame();
		Game.Click("display");
		// The click falls at 80% of the screen width and 30% of its height.
		Engine.Click(Screen.width * 0.8f, Screen.height / 5f + Screen.height * 0.1f);
		Game.Frames(2);
		Assert.Null(Game.Button("购买")); // the locked top-tier perk
		Game.Click("peerk");
		Game.Click("购买");
		Assert.Equal(1, GameVars.perk1prog);
		Assert.Equal(2, GameVars.Efficiency);
		Assert.Equal(1, GameVars.Detectability);
		Assert.True(GameVars.money < 150);
		GameVars.money = 10;
		Game.Click("perk1");
		Game.Click("购买");
		Assert.True(Game.Shows("你没有足够的金钱购买特权。"));
		Assert.Equal(10, GameVars.money);
		Assert.Equal(0, GameVars.perk2prog);
		Game.Click("perk1");
		Game.Click("取消");
		Assert.Null(Game.Button("购买"));

		GameVars.money = 300;
		GameVars.Traceability = 10;
		GameVars.Detectability = 10;
		Game.Click("防御");
		Game.Click("dperk1");
		// The click lands on the last row of the buy button's rectangle. Buying the defense perk
		// costs 200 (300 to 100) and lowers Traceability and Detectability from 10 to 8.
		Engine.Click(Game.Button("购买").rect.x + 5, Game.Button("购买").rect.y + Game.Button("购买").rect.height - 1);
		Game.Frames(2);
		Assert.Equal(100, GameVars.money);
		Assert.Equal(8, GameVars.Traceability);
		Assert.Equal(8, GameVars.Detectability);

		GameVars.money = 1000;
		Game.Click("硬件");
		// The index of "+" among the drawn buttons is sent as a click command. One step raises
		// moneyreq from 1 to 2 for 243 (1000 to 757), and "-" refunds it in full.
		Program.Command("click " + Engine.drawn.FindAll(d => d.kind == "button").FindIndex(d => d.text == "+"));
		Assert.Equal(2, GameVars.moneyreq);
		Assert.Equal(757, GameVars.money);
		Program.Command("click " + Engine.drawn.FindAll(d => d.kind == "button").FindIndex(d => d.text == "-"));
		Assert.Equal(1, GameVars.moneyreq);
		Assert.Equal(1000, GameVars.money);
	}

	[Fact]
	public void InfoScreenOpensAndCloses()
	{
		Game.NewGame();
		Game.Click("infobutton");
		Assert.True(Game.ShowsPart("电脑温度"));
		Game.Click("back");
		Assert.False(Game.ShowsPart("电脑温度"));
	}

	[Fact]
	public void ChangeIpNeedsTheMaskThenLowersFbiOncePerCooldown()
	{
		Game.NewGame();
		Game.Click("改变ip");
		Assert.Equal("为改变IP你需要额外购买动态网协", ip.tekstbar);
		Game.Click("display");
		Game.Click("防御");
		Game.Click("dperk3");
		Game.Click("购买");
		Assert.Equal(1, GameVars.mask);
		Game.Click("displayblue");
		GameVars.fbi = 50;
		// canchangeip is set to 1 so the change goes through at once; it lowers fbi from 50 by 1
		// to 4.
		GameVars.canchangeip = 1;
		Game.Click("改变ip");
		Assert.InRange(GameVars.fbi, 46, 49);
		Assert.True(Game.Shows("IP地址：" + info.IP1 + "." + info.IP2 + "." + info.IP3 + "." + info.IP4));
		// A second change right away is refused with the cooldown message.
		Game.Click("改变ip");
		Assert.Equal("每30s可以修改一次ip", ip.tekstbar);
	}

	[Fact]
	public void OverloadDrainsMoneyAndEfficiencyUntilHardwareIsUpgraded()
	{
		Game.NewGame();
		GameVars.Spreadability = 60;
		GameVars.money = 2000;
		// At Spreadability 60, 30 frames drain money; after two hardware steps usage falls below
		// 100 and money holds steady over 60 frames.
		Game.Frames(30);
		Assert.True(GameVars.money < 2000);
		Game.Click("display");
		Game.Click("硬件");
		int plus = Engine.drawn.FindAll(d => d.kind == "button").FindIndex(d => d.text == "+");
		Program.Command("click " + plus);
		Program.Command("click " + plus);
		Assert.True(cpufan.usage < 100);
		int money = GameVars.money;
		Game.Frames(60);
		Assert.Equal(money, GameVars.money);

		GameVars.Spreadability = 100;
		GameVars.Efficiency = 50;
		// At Spreadability 100, 130 frames lower Efficiency; one more step brings temperature
		// below 100 and Efficiency holds.
		Game.Frames(130);
		Assert.True(GameVars.Efficiency < 50);
		Game.Click("+");
		Assert.True(cpufan.temperature < 100);
		float efficiency = GameVars.Efficiency;
		Game.Frames(130);
		Assert.Equal(efficiency, GameVars.Efficiency);
	}

	[Fact]
	public void ContinueReopensTheSavedWorld()
	{
		string file = Path.GetTempFileName();
		// The temp file is passed as the save store, so the second Start with the same path acts
		// as a relaunch.
		Game.Start("0", null, file);
		Game.Click("新游戏");
		Game.Click("hero1");
		Game.Click("跳过");
		Game.Click("display");
		Game.Click("peerk");
		Game.Click("购买");
		int money = GameVars.money;
		Game.Frames(1);
		// Prefs are written out before the restart so that "continue" can read them back.
		PlayerPrefs.Save();
		Game.Start("0", null, file);
		Game.Click("继续");
		Assert.Equal("8", Engine.loadedLevel);
		Assert.Equal(money, GameVars.money);
		Assert.Equal(1, GameVars.perk1prog);
		Assert.Equal(2, GameVars.Efficiency);
		File.Delete(file);
	}
}
