/*
 * Drives the main menu, level "0". A fresh start shows the credit label and the info, new-game,
 * start and uncaptioned buttons. When firstrun is saved as 1, continue replaces start. The
 * uncaptioned button toggles AudioListener.volume between 0 and 1 along with a "muted" drawing.
 * Info loads level 9, whose label text grows before it returns to the menu.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void StartShowsTheMenuAndContinueOnceTheTutorialIsDone()
	{
		Game.Start();
		Assert.Equal("0", Engine.loadedLevel);
		Assert.True(Game.Shows("示例汉化组荣誉出品"));
		Assert.NotNull(Game.Button("信息"));
		Assert.NotNull(Game.Button("新游戏"));
		Assert.NotNull(Game.Button("开始"));
		Assert.NotNull(Game.Button(""));
		// The lambda runs after the engine's statics are reset but before the game's, so the
		// game's statics read firstrun as 1.
		Game.Start("0", () => PlayerPrefs.SetInt("firstrun", 1));
		Assert.NotNull(Game.Button("继续"));
		Assert.Null(Game.Button("开始"));
	}

	[Fact]
	public void MuteButtonSilencesAndRestores()
	{
		Game.Start();
		Game.Click("");
		Assert.Equal(0, AudioListener.volume);
		Assert.Contains(Engine.drawn, d => d.text == "muted");
		Game.Click("");
		Assert.Equal(1, AudioListener.volume);
		Assert.DoesNotContain(Engine.drawn, d => d.text == "muted");
	}

	[Fact]
	public void InfoTextGrowsThenReturnsToMenu()
	{
		Game.Start();
		Game.Click("信息");
		Assert.Equal("9", Engine.loadedLevel);
		// Find takes the first label drawn in the last frame. Thirty frames (one second) later,
		// that label must be longer and must start with the earlier text.
		string first = Engine.drawn.Find(d => d.kind == "label").text;
		Game.Frames(30);
		string later = Engine.drawn.Find(d => d.kind == "label").text;
		Assert.True(later.Length > first.Length && later.StartsWith(first));
		Game.Click("返回");
		Assert.Equal("0", Engine.loadedLevel);
		Assert.Empty(Engine.errors);
	}
}
