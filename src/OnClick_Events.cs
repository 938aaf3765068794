/*
 * Runs a random story event in a clickable popup and applies its effects to the shared GameVars
 * stats. A mouse click picks an event row from GameVars.events, whose column 0 is the prompt text
 * and column 1 is a choice-type code. OnGUI draws the prompt and, while state is "start", buttons
 * that write the player's choice ("yes", "no", "a", "b" or "c") into state. The next Update reads
 * event_selector and state, rolls dice where needed, changes money and stats, replaces event_txt
 * with the outcome and sets state to "end". A return button then closes the popup, resets
 * GameVars.randomhelp after a second and pushes the Spawn_Events timer past its limit.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable()]
public class OnClick_Events : MonoBehaviour
{
	/// <summary>
	/// True while a popup is open; blocks new clicks from starting another event until the return
	/// button clears it.
	/// </summary>
	public bool new_event = false;

	/// <summary>
	/// Outer frame texture, drawn at 70% of the screen in OnGUI; news_boxB2 is the slightly smaller
	/// inner panel drawn over it.
	/// </summary>
	public Texture2D news_boxB = null;

	public Texture2D news_boxB2 = null;

	/// <summary>
	/// Style for the event text; Start sets its font size from the screen height.
	/// </summary>
	public GUIStyle event_font = null;

	/// <summary>
	/// Text shown in the popup: first the prompt from GameVars.events, then the outcome text
	/// written by Update.
	/// </summary>
	public string event_txt = string.Empty;

	/// <summary>
	/// Row index into GameVars.events; Update's chain of branches maps each index to its effects.
	/// </summary>
	public int event_selector = 0;

	/// <summary>
	/// Style shared by every choice and return button.
	/// </summary>
	public GUIStyle btn_choice = null;

	/// <summary>
	/// Choice state machine shared by OnMouseDown, OnGUI and Update. Its values are "" before any
	/// click, "start" while waiting, a choice letter or "yes"/"no" once clicked, and "end" once
	/// resolved. Every Update branch is skipped once it reaches "end", so each event's effects
	/// apply once.
	/// </summary>
	public string state = string.Empty;

	/// <summary>
	/// Holds the Spawn_Events component found on the same GameObject in Start, or null if there is
	/// none.
	/// </summary>
	private object EndEvent = null;

	/// <summary>
	/// Scratch dice value, reused by Update branches for their rolls and for the placings shown in
	/// the text.
	/// </summary>
	public int rand = 0;

	[NonSerialized]
	public static int expense1 = 0;

	/// <summary>
	/// Sizes the event font to the current screen and caches the Spawn_Events component.
	/// </summary>
	public void Start()
	{
		// Font is 5% of screen height, truncated; for example a 1080-pixel screen gives size 54.
		event_font.fontSize = (int)(UnityEngine.Screen.height * 0.05f);
		EndEvent = (Spawn_Events)this.GetComponent(typeof(Spawn_Events));
	}

	/// <summary>
	/// Opens a new event on click. GameVars.randomhelp is set to 1 even when the click is otherwise
	/// ignored.
	/// </summary>
	public void OnMouseDown()
	{
		GameVars.randomhelp = 1;
		// Only acts when changeScene allows mouse input, and only if no event popup is already
		// open.
		if (changeScene.canMouseDown) {
			if (!new_event) {
				new_event = true;
				// Integer Random.Range excludes the upper bound, so the pick covers every row
				// index from 0 to events.Length - 1.
				event_selector = UnityEngine.Random.Range (0, GameVars.events.Length);
				event_txt = GameVars.events [event_selector] [0];
				state = "start";
			}

		}
	}

	/// <summary>
	/// Resolves the current event once per frame. Branches for events without a choice apply their
	/// effect as soon as state is not "end", which is the first frame after the click. Branches
	/// with choices do nothing until OnGUI writes a choice into state.
	/// </summary>
	public void Update()
	{
		// Integer Random.Range(1, 100) used throughout yields 1 to 99, so "rand <= 40" below
		// succeeds on 40 of 99 rolls.
		if (event_selector == 0 & state != "end")
		{
			if (state == "yes")
			{
				// Three outcomes: 1–40 shifts Detectability -2 and Traceability +1, 41–79 and
				// 80–99 only change the text.
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 40)
				{
					event_txt = "你成功放出了消息并造成了大众对于反病毒软件公司侵害用户隐私的骚动。 \n\n检测能力 -2 \n追踪能力 +1";
					GameVars.Detectability -= 2;
					GameVars.Traceability += 1;
				}
				else if (rand > 40 & rand < 80)
				{
					event_txt = "你的举动引起了系统的自动保护，文件已经被自动删除。你虽然不知道发生了什么，但是信息已经永远消失了。";
				}
				else
				{
					event_txt = "你成功地向媒体和大众释放了信息，但媒体和大众没有接受。";
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不去介入风险如此大的生意。";
				state = "end";
			}
		}
		else if (event_selector == 1 & state != "end")
		{
			if (state == "yes")
			{
				// Without 1000 money the branch only sets the text and still ends the event, so
				// nothing is charged.
				if (GameVars.money < 1000)
				{
					event_txt = "你没有足够的金钱。";
				}
				else
				{
					rand = UnityEngine.Random.Range(1, 100);
					// A roll of 1–20 is a trap only when Traceability is above 40. Then rand stays
					// at or below 20 and neither later test below matches, leaving just the +5
					// trace. Otherwise rand is forced to 40 so the same roll falls into the
					// success branch.
					if (rand <= 20)
					{
						if (GameVars.Traceability > 40)
						{
							event_txt = "整件事情是FBI设下的圈套。你赶紧断开连接并尝试隐藏你的路径，但他们依然能够发现一些蛛丝马迹。 \n\n追踪能力 +5";
							GameVars.Traceability += 5;
						}
						else
						{
							rand = 40;
						}
					}

					// Rolls 61–99 lose 1000 money; 21–60 and any forced 40 give the stat gains and
					// cost 1000.
					if (rand > 60)
					{
						event_txt = "整个事情都是陷阱！黑客们无法被追踪而你失去了1000$";
						GameVars.money -= 1000;
					}
					else if (rand > 20)
					{
						event_txt = "你成功地购买了信息，从这些信息之中你得到了很多你以前不知道的窍门。 \n\n覆盖性 +1 \n效能 +1 \n检测能力 -2 \n追踪能力 -1 \n金钱 -1000 $";
						GameVars.Spreadability += 1;
						GameVars.Efficiency += 1;
						GameVars.Detectability -= 2;
						GameVars.Traceability -= 1;
						GameVars.money -= 1000;
					}

				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不去得到这些信息。尽管你应该知道他们是怎么知道你的。";
				state = "end";
			}
		}
		else if (event_selector == 2 & state != "end")
		{
			if (state == "yes")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 50)
				{
					// Reward is 7% of money, truncated, with a floor of 20: 1000 money gives 70,
					// while 100 money gives 7, raised to 20.
					int a = (int)(GameVars.money * 0.07f);
					if (a<20)
					{
						a = 20;
					}
					event_txt = "你成功了！你学到了一些在侵入方面的新东西。和你一起工作的黑客也给了你一些报酬。 \n\n效能 +1 \n金钱 +" + a + "$";
					GameVars.Efficiency += 1;
					GameVars.money += a;
				}
				else
				{
					event_txt = "你没能侵入这个系统。这并不是个很难的任务。这使得你开始怀疑你的能力。 \n\n覆盖性 -1 \n效能 -1 \n检测能力 -1 \n追踪能力 +2";
					GameVars.Spreadability -= 1;
					GameVars.Efficiency -= 1;
					GameVars.Detectability -= 1;
					GameVars.Traceability += 2;
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不去帮助他，他向FBI提供了你的信息作为报复。 \n\n 追踪能力 +10";
				GameVars.Traceability += 10;
				state = "end";
			}
		}
		else if (event_selector == 3 & state != "end")
		{
			// Events 3–6 have no choice; their effect is applied on the first frame and the prompt
			// stays as the shown text.
			GameVars.Spreadability += 1;
			state = "end";
		}
		else if (event_selector == 4 & state != "end")
		{
			GameVars.Efficiency += 1;
			state = "end";
		}
		else if (event_selector == 5 & state != "end")
		{
			GameVars.Detectability -= 1;
			state = "end";
		}
		else if (event_selector == 6 & state != "end")
		{
			GameVars.Traceability += 2;
			GameVars.Detectability += 1;
			GameVars.Spreadability -= 1;
			state = "end";
		}
		else if (event_selector == 7 & state != "end")
		{
			// "yes" and "no" use separate if statements, but once one sets state to "end" the
			// other cannot match in the same frame.
			if (state == "yes")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand < 50)
				{
					event_txt = "你为雇人花了一点钱，不过那家伙的确把事做成了。 \n\n金钱 -200$";
					GameVars.money -= 200;
				}
				else if (rand >= 50)
				{
					event_txt = "你为雇人花了一点钱，那家伙也的确把事做成了。不过你怀疑他在你电脑上动了些手脚。 \n\n金钱 -200$\n追踪能力 +7";
					GameVars.money -= 200;
					GameVars.Traceability += 7;
				}
				state = "end";
			}
			if (state == "no")
			{
				// Rolls 1–32 cost 467 money and 1 Efficiency, 33–66 cost 170, 67–99 change only
				// the text.
				rand = UnityEngine.Random.Range(1, 100);
				if (rand < 33)
				{
					event_txt = "你选择不去寻求任何帮助，但你无法独立移动服务器，这对你的硬件造成了很大的损害。 \n\n金钱 -467$\n效能 -1";
					GameVars.money -= 467;
					GameVars.Efficiency -= 1;
				}
				else if (rand >= 33 && rand <= 66)
				{
					event_txt = "你没有寻求帮助并且成功抢救了大部分东西，然而终究不是全部。 \n\n金钱 -170$";
					GameVars.money -= 170;
				}
				else if (rand > 66)
				{
					event_txt = "你选择不借助他人，你准备自己搬走硬件。真可怕！";
				}
				state = "end";
			}
		}
		else if (event_selector == 8 & state != "end")
		{
			// Fee is 30% of money, truncated, computed every frame before any choice. With 1000
			// money it is 300. With 100 money it becomes 30, raised to 50. With 40 money it
			// becomes 12, then capped at all 40.
			int a = (int)(GameVars.money * 0.3f);
			if (a < 50 && GameVars.money >= 50)
			{
				a = 50;
			}
			else if (a < 50 && GameVars.money < 50)
			{
				a = GameVars.money;
			}
			if (state == "yes")
			{

				event_txt = "你成功更改了你的ISP，那花掉了你一些钱。但起码你的不法行为安全了...至少现在n\nMoney -" + a;
				GameVars.money -= a;
				state = "end";

			}
			else if (state == "no")
			{

				// Refusing risks +3 Detectability on rolls 26–99 (74 of 99).
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 25)
				{
					event_txt = "你选择不更改ISP，而他们看起来对你的信息没什么兴趣。";
				}
				else
				{
					event_txt = "你选择继续使用ISP。你觉得他们可能在调查你，但你无法百分之百确定。 \n\n检测能力 +3";
					GameVars.Detectability += 3;
				}
				state = "end";
			}
		}
		else if (event_selector == 9 & state != "end")
		{
			if (state == "yes")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 65)
				{
					event_txt = "你成功侵入了他们的网站并且搅乱了他们的数据。这应该能一定程度上干扰他们的工作。 \n\n检测能力 -3";
					GameVars.Detectability -= 3;
				}
				else if (rand >= 90)
				{
					GameVars.Traceability += 3;
					event_txt = "你发现了缺口并试图侵入他们的网站，然而你失败了，反而被他们追踪了地理位置和电脑的元数据。 \n\n追踪能力 +3";
				}
				else if (rand > 65 && rand < 90)
				{
					event_txt = "他们似乎保护工作做得相当好，你没能找到突破口。";

				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不去搀和这些网站。或许是好选择，我是说或许。";
				state = "end";
			}
		}
		else if (event_selector == 10 & state != "end")
		{
			if (state == "yes")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 60)
				{
					event_txt = "只有一个密码是不够的，资料处还另有一个密码。那很复杂，但你成功破译出来并且扰乱了他们的工作。你也得到了一些经验。 \n\n追踪能力 -3\n覆盖性 +1\n效能 +1";
					GameVars.Traceability -= 3;
					GameVars.Spreadability += 1;
					GameVars.Efficiency += 1;
				}
				else if (rand > 60 && rand < 75)
				{
					event_txt = "在你输入密码之后系统自动锁上了，你不知道什么原因，总之你无法连接。";
				}
				else
				{
					event_txt = "当你输入密码之后，系统收集了你的信息。可能这个密码已经被标记为侵入者。 \n\n追踪能力 +3";
					GameVars.Traceability += 3;
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不去摄入，毕竟看上去很有风险。";
				state = "end";
			}
		}
		else if (event_selector == 11 & state != "end")
		{

			// A "no" here only ends the event, so the popup keeps showing the original prompt.
			if (state == "yes")
			{

				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 60)
				{
					event_txt = "你做到了！一切都如预期般顺利进行，甚至有点太简单了?\n\n追踪能力 -4";
					GameVars.Traceability -= 4;

				}
				else if (rand > 60 && rand < 75)
				{
					event_txt = "屏幕上出现密码错误四个字，你十分失望。你觉得它可能失效了。";
				}
				else
				{
					event_txt = "当你输入密码之后，系统自动收集了你的信息。可能是该密码已经被标记为侵入者。 \n\n追踪能力 +3";
					GameVars.Traceability += 3;
				}
				state = "end";
			}
			else if (state == "no")
			{
				state = "end";
			}
		}
		else if (event_selector == 12 & state != "end")
		{
			GameVars.money += 200;
			state = "end";
		}
		else if (event_selector == 13 & state != "end")
		{

			// Option "a" repays up to 250: all the money when under 250, otherwise exactly 250.
			if (state == "a")
			{
				int a = 0;
				if (GameVars.money < 250)
				{
					a = GameVars.money;
				}
				else
				{
					a = 250;
				}
				event_txt = "你还回了所有的钱，他们原谅了你。 \n\n金钱 -" + a;
				GameVars.money -= a;
				state = "end";
			}
			else if (state == "b")
			{
				// Option "b" changes only the text; rolls 66–99 and 1–65 pick between two
				// messages.
				rand = UnityEngine.Random.Range(1, 100);
				if (rand > 65)
				{
					event_txt = "你没能成功，对方还给你大量的DDoS攻击。";
				}
				else
				{
					event_txt = "你成功保护了轨道和钱。";
				}
				state = "end";
			}
		}
		else if (event_selector == 14 & state != "end")
		{
			// Events 12, 14 and 21 are flat money changes applied on the first frame with no
			// choice.
			GameVars.money -= 200;
			state = "end";
		}
		else if (event_selector == 15 & state != "end")
		{
			if (state == "yes")
			{
				if (GameVars.money < 400)
				{
					event_txt = "金钱不足！";
				}
				else
				{
					event_txt = "交易顺利完成。 \n\n覆盖性 +2\n检测能力 -2\n金钱 -400$";
					GameVars.Spreadability += 2;
					GameVars.Detectability -= 2;
					GameVars.money -= 400;
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不去购买，或许你的软件更好吧。";
				state = "end";
			}

		}
		else if (event_selector == 16 & state != "end")
		{
			if (state == "yes")
			{
				// Needs 650 money. Rolls 1–15 lose it for nothing, 16–34 give +1 Spreadability,
				// 35–99 give the full set of bonuses; all three cost 650.
				if (GameVars.money < 650)
				{
					event_txt = "金钱不足！";
				}
				else
				{

					rand = UnityEngine.Random.Range(1, 100);
					if (rand <= 15)
					{
						event_txt = "这完全是一个圈套。你本应察觉到的！说到底他们都是罪犯。 \n\n金钱 -650$";
						GameVars.money -= 650;
					}
					else if (rand > 15 && rand < 35)
					{
						GameVars.money -= 650;
						GameVars.Spreadability += 1;
						event_txt = "你加入了小组，但是看起来你远比这里的任何一个人都有能力，所以你没学到什么东西。\n\n覆盖性 +1 \n金钱 -650$";
					}
					else
					{
						event_txt = "你在其他人身上学到很多东西。这笔钱真值。 \n\n覆盖性 +3\n效能 +3\n检测能力 -2\n追踪能力 -2\n金钱 -650$";
						GameVars.money -= 650;
						GameVars.Spreadability += 3;
						GameVars.Efficiency += 3;
						GameVars.Detectability -= 2;
						GameVars.Traceability -= 2;
					}

				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不去介入。如果他们真的希望你他们便不会控告。你觉得这可能是一个陷阱。";
				state = "end";
			}
		}
		else if (event_selector == 17 & state != "end")
		{
			if (state == "yes")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 25)
				{
					event_txt = "你买了个新手机，但你不知道如何使用这东西。 \n\n金钱 -350";
					GameVars.money -= 350;
				}
				else
				{
					event_txt = "你买了新电话并且一切都顺利进行。看起来这是笔长远的投资。 \n\n检测能力 -3\n金钱 -350";
					GameVars.Detectability -= 3;
					GameVars.money -= 350;
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你没有买手机。";
				state = "end";
			}
		}
		else if (event_selector == 18 & state != "end")
		{
			if (state == "yes")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 15)
				{
					event_txt = "没人原因买你的信息。可能是因为你没在黑市上足够活跃，所以无法得到信任。";
				}
				else
				{
					event_txt = "你卖出了12000封邮件帐户。尽管暴露自己不是很好，不过这次似乎还是值得的。 \n\n金钱 +600$\n追踪能力 +1";
					GameVars.money += 600;
					GameVars.Traceability += 1;
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不去卖这些账目。谁知道它们有没有用呢。";
				state = "end";
			}
		}
		else if (event_selector == 19 & state != "end")
		{
			// Option "a" rolls 1–10 for +400 money and +2 trace, 11–20 for +400 and +6 trace,
			// 21–99 for +700. Option "b" always gives +400 and +2 trace.
			if (state == "a")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 10)
				{
					event_txt = "他们说这些没用，可能是他们见过太多这种东西了。你只能决定自己去把这些卖出去。 \n\n金钱 +400 \n追踪能力 +2";
					GameVars.money += 400;
					GameVars.Traceability += 2;
				}
				else if (rand > 10 && rand <= 20)
				{
					GameVars.Traceability += 6;
					GameVars.money += 400;
					event_txt = "联系你的家伙是一名伪装的FBI特工。你马上断开了链接并打乱了资料，但谁知道他已经得到了多少你的信息呢。随后在你自己卖掉了这些信息。 \n\n追踪能力 +6\n金钱 +400$";
				}
				else
				{
					event_txt = "交易顺利得不能再顺利了。 \n\n金钱 +700$";
					GameVars.money += 700;
				}
				state = "end";
			}
			else if (state == "b")
			{
				event_txt = "你决定自己换成金钱。 \n\n金钱 +400$\n追踪能力 +2";
				GameVars.money += 400;
				GameVars.Traceability += 2;
				state = "end";
			}
		}
		else if (event_selector == 20 & state != "end")
		{
			// Three-way event: "a" is an 80/19 roll, "b" just declines, "c" depends on
			// Traceability rather than dice.
			if (state == "a")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 80)
				{
					event_txt = "你成功地完成了任务，雇主十分开心。 \n\nMoney +500$\neEfficiency +2\nTraceability +1";
					GameVars.money += 500;
					GameVars.Efficiency += 2;
					GameVars.Traceability += 1;
				}
				else if (rand > 80)
				{
					event_txt = "你的工作失败了，因为对标电脑封锁了你。你的雇主不是很高兴。\n\n追踪能力 +3";
					GameVars.Traceability += 3;
				}
				state = "end";
			}
			else if (state == "b")
			{
				event_txt = "你拒绝了邀请。";
				state = "end";
			}
			else if (state == "c")
			{
				// At exactly 60 Traceability the report still pays 200; only values above 60 add
				// +5 trace.
				if (GameVars.Traceability > 60)
				{
					event_txt = "你尝试把他举报给FBI，但是似乎相对于他FBI对你更有兴趣。 \n\n追踪能力 +5";
					GameVars.Traceability += 5;
				}
				else if (GameVars.Traceability <= 60)
				{
					event_txt = "你把他举报给了FBI，FBI奖励给了你一笔钱。\n\n金钱 +200$";
					GameVars.money += 200;
				}
				state = "end";

			}
		}
		else if (event_selector == 21 & state != "end")
		{
			GameVars.money -= 370;
			state = "end";
		}
		else if (event_selector == 22 & state != "end")
		{
			// Each of the three options raises one stat and lowers the other two by fixed amounts,
			// with no roll.
			if (state == "a")
			{
				event_txt = "你提升了效率，但你的其他能力有所降低。\n\n效能 +3\n覆盖性 -1\n检测能力 +1";
				GameVars.Efficiency += 3;
				GameVars.Spreadability -= 1;
				GameVars.Detectability += 1;
				state = "end";
			}
			else if (state == "b")
			{
				event_txt = "你提升了覆盖性，但你的其他能力有所降低。\n\n覆盖性 +3\n效能 -1\n检测能力 +1";
				GameVars.Spreadability += 3;
				GameVars.Efficiency -= 1;
				GameVars.Detectability += 1;
				state = "end";
			}
			else if (state == "c")
			{
				event_txt = "你提升了反检测能力，但你的其他能力有所降低。\n\n检测能力 -3\n覆盖性 -1\n效能 -1";
				GameVars.Spreadability -= 1;
				GameVars.Efficiency -= 1;
				GameVars.Detectability -= 3;
				state = "end";
			}
		}
		else if (event_selector == 23 & state != "end")
		{

			// A fixed trade: +800 money for +4 Traceability, with no dice.
			if (state == "yes")
			{
				event_txt = "你接过了工作他们给了你很大一笔钱。但这是个一直被政府监视的组织，所以你也被盯上了。\n\n金钱 +800$\n追踪能力 +4";
				GameVars.money += 800;
				GameVars.Traceability += 4;
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你选择不与这个过些日子八成就进监狱的人合作。";
				state = "end";
			}

		}
		else if (event_selector == 24 & state != "end")
		{
			// Events 24–29 apply a single fixed bonus on the first frame.
			GameVars.money += 500;
			state = "end";
		}
		else if (event_selector == 25 & state != "end")
		{
			GameVars.Spreadability += 1;
			state = "end";
		}
		else if (event_selector == 26 & state != "end")
		{
			GameVars.Efficiency += 1;
			state = "end";
		}
		else if (event_selector == 27 & state != "end")
		{
			GameVars.Detectability -= 1;
			state = "end";
		}
		else if (event_selector == 28 & state != "end")
		{
			GameVars.Traceability -= 1;
			state = "end";
		}
		else if (event_selector == 29 & state != "end")
		{
			GameVars.Traceability -= 1;
			state = "end";
		}
		else if (event_selector == 30 & state != "end")
		{
			if (state == "yes")
			{
				// Above 65 Traceability the job is always a trap; otherwise rolls 1–75 pay 400 and
				// 76–99 give nothing.
				if (GameVars.Traceability > 65)
				{
					event_txt = "这是个圈套！它们仅仅对你的位置感兴趣。这份文件是个人就能破译，你决定不把破译好的文件送回去。\n\n追踪能力 +3";
					GameVars.Traceability += 3;
				}
				else
				{
					rand = UnityEngine.Random.Range(1, 100);
					if (rand <= 75)
					{
						event_txt = "那很难，但你成功地破解了出来并且邮了回去。他们都十分高兴，你也得到了应有的报酬。 \n\n金钱 +400$";
						GameVars.money += 400;
					}
					else
					{
						event_txt = "你很努力，但是无法破译。";
					}
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你拒绝了邀请并开始探寻他们是怎么找到你的。";
				state = "end";
			}
		}
		else if (event_selector == 31 & state != "end")
		{
			if (state == "yes")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand <= 40)
				{
					event_txt = "这个游戏吸引来了很多人，但同样也吸引来了想追踪黑客的特工。\n\n追踪能力 +2";
					GameVars.Traceability += 2;
				}
				else
				{
					event_txt = "看上去人们都不喜欢他们看到的东西，或许是因为游戏尚未结束。你为了他们攻击了这个公司，同时也学到了一点东西。\n\n效能 +1\n覆盖性 +1";
					GameVars.Spreadability += 1;
					GameVars.Efficiency += 1;
				}
				state = "end";
			}
			if (state == "no")
			{
				event_txt = "你决定离开。然后你收到了一句谢谢。可能是因为他们发现了系统中的不速之客，并对你不做干扰表示感谢。";
				state = "end";
			}
		}
		else if (event_selector == 32 & state != "end")
		{
			// Options use separate ifs; after "a" or "b" sets "end", the later checks cannot
			// match. Option "a" rolls 41–99 for +750 money and +4 trace, 20–40 for no change, 1–19
			// for +2 trace.
			if (state == "a")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand > 40)
				{
					event_txt = "你成功敲诈了他们，但这也引来了FBI的关注。\n\n金钱 +750$\n追踪能力 +4";
					GameVars.money += 750;
					GameVars.Traceability += 4;
				}
				else if (rand <= 40 && rand >= 20)
				{
					event_txt = "他们无视了你，可能是因为他们每天都碰到这样的事情吧。";
				}
				else if (rand < 20)
				{
					event_txt = "FBI第一时间的介入使得一切都如此危险，你马上停止了敲诈。\n\n追踪能力 +2";
					GameVars.Traceability += 2;
				}
				state = "end";
			}
			// Option "b" has 30 of 99 rolls that add 70 Traceability; the rest only change the
			// text.
			if (state == "b")
			{
				rand = UnityEngine.Random.Range(1, 100);
				if (rand > 30)
				{
					event_txt = "你送去的指令没有任何效用。你不知道为什么你无法通过。但肯定还存在你没注意到的保护措施。";
				}
				else
				{

					event_txt = "你造成了多辆火车的冲撞，你成为了大屠杀的元凶。现在所有政府都在全力逮捕你，你想要怎么做呢?\n\n追踪能力 +70";
					GameVars.Traceability += 70;
				}
				state = "end";
			}
			if (state == "c")
			{

				event_txt = "一切是如此危险，所以你决定什么也不做。但愿这是最好的选择。";
				state = "end";

			}
		}
		else if (event_selector == 33 & state != "end")
		{
			GameVars.money -= 177;
			state = "end";
		}
		else if (event_selector == 34 & state != "end")
		{
			if (state == "yes")
			{
				// The roll here is 100–2999 and is compared with GameVars.Num_Infected. Infections
				// above the roll pay 600 plus stats. Fewer than the roll but more than 1000 pay
				// 300. Anything else, including an exact tie, pays nothing. For example 1500
				// infected against a roll of 2000 gives the 300 result.
				rand = UnityEngine.Random.Range(100, 3000);
				if (GameVars.Num_Infected > rand)
				{
					event_txt = "成功！这个网站已经掉线并且停止了工作。你也学到了一点东西。\n\n金钱 +600$\n效能 +1\n检测能力-1";
					GameVars.money += 600;
					GameVars.Efficiency += 1;
					GameVars.Detectability -= 1;
				}
				else if (GameVars.Num_Infected < rand && GameVars.Num_Infected > 1000 && rand > 1000)
				{
					event_txt = "你没能成功让这个网站当机。但这个网站多少遍慢了一点并有了些小毛病。你的朋友决定给你一半的报酬。\n\n金钱 +300$";
					GameVars.money += 300;
				}
				else
				{
					event_txt = "你的攻击没有起到任何作用。可能是因为背后有许多的硬件保护措施。因为你什么都没有做到，你的朋友拒绝了给你报酬。";
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你决定放弃交易，因为你不喜欢这家伙。";
				state = "end";
			}
		}
		else if (event_selector == 35 & state != "end")
		{
			if (state == "yes")
			{
				// Repair cost is a roll of 200–699, shown in the text and subtracted from money.
				rand = UnityEngine.Random.Range(200, 700);
				event_txt = "总共的花费至少有一块硬盘了。" + rand + "$,但是至少你现在回到了正轨。\n\nMoney -" + rand + "$";
				GameVars.money -= rand;
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你决定不去挽救丢失的文件，这意味着你写的很多程序将永远的丢失。\n\n覆盖性 -2\n效能 -2\n检测能力 +2";
				GameVars.Spreadability -= 2;
				GameVars.Efficiency -= 2;
				GameVars.Detectability += 2;
				state = "end";
			}
		}
		else if (event_selector == 36 & state != "end")
		{
			if (state == "yes")
			{
				// This roll uses 0–99, so "rand <= 10" covers 11 values. 11–30 pays 250 and 31–99
				// pays 500.
				rand = UnityEngine.Random.Range(0, 100);
				if (rand <= 10)
				{
					event_txt = "这是个陷阱！那个匿名者其实是FBI的特工。你第一时间切断了链接。\n\n追踪能力 +3";
					GameVars.Traceability += 3;
				}
				else if (rand > 10 && rand <= 30)
				{
					event_txt = "买方要求你先发送文件他再给钱，你拒绝了。最后你们决定他先付一半，等收到资料之后再付另一半。不用问，在你发过去资料之后他就消失了，你只拿到了一半的钱。\n\n金钱 +250$";
					GameVars.money += 250;
				}
				else if (rand > 30)
				{
					event_txt = "交易十分顺利没有任何差错，这让你很欣慰。\n\n金钱 +500$";
					GameVars.money += 500;
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "你不同意交易。";
				state = "end";
			}
		}
		else if (event_selector == 37 & state != "end")
		{
			// Events 37, 38 and 39 run the same tournament. It needs 100 money. Below 30
			// Efficiency the player always places 7th–19th and pays 100.
			if (state == "yes")
			{
				if (GameVars.money < 100)
				{
					event_txt = "哇！你没有足够的通过费。真令人沮丧。";
				}
				else if (GameVars.Efficiency < 30)
				{

					rand = UnityEngine.Random.Range(7, 20);
					event_txt = "看上去你高估自己的技能了。你得到了" + rand + "名。\n\n金钱 -100$";
					GameVars.money -= 100;

				}
				else
				{
					// Roll 30–99; the player makes the top three when the roll does not exceed
					// Efficiency. For example Efficiency 50 wins on rolls 30–50 and loses on
					// 51–99.
					rand = UnityEngine.Random.Range(30, 100);
					if (!(rand > GameVars.Efficiency))
					{
						// Efficiency above 85 always takes first place. Otherwise Random.Range(1,
						// 3) gives 1 or 2, for first or second place.
						if (GameVars.Efficiency > 85)
						{
							rand = 1;
						}
						else
						{
							rand = UnityEngine.Random.Range(1, 3);
						}
						if (rand == 1)
						{
							event_txt = "哇！你是第一名，毫无疑问的MVP。\n\n金钱 +1000$";
							GameVars.money += 1000;
						}
						else if (rand == 2)
						{
							event_txt = "耶！你是第二名。\n\n金钱 +750$;";
							GameVars.money += 750;
						}
						else
						{
							event_txt = "你拿到了第三名，不错！\n\n金钱 +250$";
							GameVars.money += 250;
						}
					}

					else
					{
						// Missing the top three shows a placing of 3–9 and costs 100.
						rand = UnityEngine.Random.Range(3, 10);
						event_txt = "你没能排进前三名。下次好运吧。你是第" + rand + "名。\n\n金钱 -100$";
						GameVars.money -= 100;
					}
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "对这个竞技而言你太优秀了。过于轻松，毫无挑战。";
				state = "end";
			}
		}
		else if (event_selector == 38 & state != "end")
		{
			// Same tournament logic and payouts as event 37.
			if (state == "yes")
			{
				if (GameVars.money < 100)
				{
					event_txt = "哇！你没有足够的通过费。真令人沮丧。";
				}
				else if (GameVars.Efficiency < 30)
				{

					rand = UnityEngine.Random.Range(7, 20);
					event_txt = "看上去你高估自己的技能了。你得到了" + rand + "名。\n\n金钱 -100$";
					GameVars.money -= 100;

				}
				else
				{
					rand = UnityEngine.Random.Range(30, 100);
					if (!(rand > GameVars.Efficiency))
					{
						if (GameVars.Efficiency > 85)
						{
							rand = 1;
						}
						else
						{
							rand = UnityEngine.Random.Range(1, 3);
						}
						if (rand == 1)
						{
							event_txt = "哇！你是第一名，毫无疑问的MVP。\n\n金钱 +1000$";
							GameVars.money += 1000;
						}
						else if (rand == 2)
						{
							event_txt = "耶！你是第二名。\n\n金钱 +750$;";
							GameVars.money += 750;
						}
						else
						{
							event_txt = "你拿到了第三名，不错！\n\n金钱 +250$";
							GameVars.money += 250;
						}
					}

					else
					{
						rand = UnityEngine.Random.Range(3, 10);
						event_txt = "你没能排进前三名。下次好运吧。你是第" + rand + "名。\n\n金钱 -100$";
						GameVars.money -= 100;
					}
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "对这个竞技而言你太优秀了。过于轻松，毫无挑战。";
				state = "end";
			}
		}
		else if (event_selector==39 & state !="end")
		{
			// Same tournament logic and payouts as event 37.
			if (state == "yes")
			{
				if (GameVars.money < 100)
				{
					event_txt = "哇！你没有足够的通过费。真令人沮丧。";
				}
				else if (GameVars.Efficiency < 30)
				{

					rand = UnityEngine.Random.Range(7, 20);
					event_txt = "看上去你高估自己的技能了。你得到了" + rand + "名。\n\n金钱 -100$";
					GameVars.money -= 100;

				}
				else
				{
					rand = UnityEngine.Random.Range(30, 100);
					if (!(rand > GameVars.Efficiency))
					{
						if (GameVars.Efficiency > 85)
						{
							rand = 1;
						}
						else
						{
							rand = UnityEngine.Random.Range(1, 3);
						}
						if (rand == 1)
						{
							event_txt = "哇！你是第一名，毫无疑问的MVP。\n\n金钱 +1000$";
							GameVars.money += 1000;
						}
						else if (rand == 2)
						{
							event_txt = "耶！你是第二名。\n\n金钱 +750$;";
							GameVars.money += 750;
						}
						else
						{
							event_txt = "你拿到了第三名，不错！\n\n金钱 +250$";
							GameVars.money += 250;
						}
					}

					else
					{
						rand = UnityEngine.Random.Range(3, 10);
						event_txt = "你没能排进前三名。下次好运吧。你是第" + rand + "名。\n\n金钱 -100$";
						GameVars.money -= 100;
					}
				}
				state = "end";
			}
			else if (state == "no")
			{
				event_txt = "对这个竞技而言你太优秀了。过于轻松，毫无挑战。";
				state = "end";
			}
		}
		else if (event_selector == 40 & state != "end")
		{
			// Options use a 0–99 roll: "a" pays 570 unless the roll is under 20. "b" lowers
			// Traceability by 8 on rolls 0–65. "c" only changes the text.
			if (state == "a")
			{
				rand = UnityEngine.Random.Range(0, 100);
				if (rand < 20)
				{
					event_txt = "任何和黑手党有关联的人都说他们没兴趣。这让你很惊异，你觉得事情不应是这样的。";
				}
				else
				{
					event_txt = "你们协商了一个双方都能接受的价钱。\n\n金钱 +570$";
					GameVars.money += 570;
				}
				state = "end";
				
			}
			else if (state == "b")
			{
				rand = UnityEngine.Random.Range(0, 100);
				if (rand <= 65)
				{
					event_txt = "你是用他的资料进入了FBI的信息网络，你删除了所有有关你的信息，任务完成。\n\n追踪能力 -8";
					GameVars.Traceability -= 8;
				}
				else if (rand > 65)
				{
					event_txt = "你没能进入FBI的信息网络。虽然你在被感染的电脑上找到了系统文件，但是进入FBI的信息网络似乎还需要一些你没有的特殊信息。";
				}
				state = "end";
			}
			else if (state == "c")
			{
				event_txt = "你建立了一个网站把这个特工的囧事都摆上去了。这家伙很快就失去了工作，而你很有成就感。";
				state = "end";
			}
		}
	}

	/// <summary>
	/// Draws the popup and the buttons that feed choices back to Update through state.
	/// </summary>
	public void OnGUI()
	{
		if (new_event == true)
		{
			// Frame and panel are placed as fractions of the screen size, so the popup scales with
			// resolution.
			GUI.DrawTexture(new Rect(UnityEngine.Screen.width * 0.15f, UnityEngine.Screen.height * 0.15f, UnityEngine.Screen.width * 0.7f, UnityEngine.Screen.height * 0.7f), news_boxB, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(UnityEngine.Screen.width * 0.16f, UnityEngine.Screen.height * 0.17f, UnityEngine.Screen.width * 0.68f, UnityEngine.Screen.height * 0.66f), news_boxB2, ScaleMode.StretchToFill, true, 10f);
			GUI.Label(new Rect(UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.2f, UnityEngine.Screen.width * 0.6f, UnityEngine.Screen.height * 0.5f), event_txt, event_font);
			// Column 1 of the event row selects the buttons: "1" gives no (left) and yes (right),
			// "2" gives a and b, "3" gives a, b and c. Choice buttons show only while state is
			// "start". Between a click and the next Update nothing is drawn, because state then
			// matches none of the tests.
			if (GameVars.events[event_selector][1] == "1" && state == "start")
			{
				if (GUI.Button(new Rect(UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.72f, UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.08f), "不", btn_choice))
				{
					state = "no";
				}
				if (GUI.Button(new Rect(UnityEngine.Screen.width * 0.62f, UnityEngine.Screen.height * 0.72f, UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.08f), "是", btn_choice))
				{
					state = "yes";
				}

			}
			else if (GameVars.events[event_selector][1] == "2" && state == "start")
			{
				if (GUI.Button(new Rect(UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.72f, UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.08f), "a", btn_choice))
				{
					state = "a";
				}
				if (GUI.Button(new Rect(UnityEngine.Screen.width * 0.62f, UnityEngine.Screen.height * 0.72f, UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.08f), "b", btn_choice))
				{
					state = "b";
				}
			}
			else if (GameVars.events[event_selector][1] == "3" && state == "start")
			{
				if (GUI.Button(new Rect(UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.72f, UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.08f), "a", btn_choice))
				{
					state = "a";
				}
				if (GUI.Button(new Rect(UnityEngine.Screen.width * 0.4f, UnityEngine.Screen.height * 0.72f, UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.08f), "b", btn_choice))
				{
					state = "b";
				}
				if (GUI.Button(new Rect(UnityEngine.Screen.width * 0.62f, UnityEngine.Screen.height * 0.72f, UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.08f), "c", btn_choice))
				{
					state = "c";
				}
			}
			else
			{
				// The return button appears once Update has set "end", or immediately for type "0"
				// events, which have no choice.
				if (state == "end" || GameVars.events[event_selector][1] == "0")
				{
					if (GUI.Button(new Rect(UnityEngine.Screen.width * 0.18f, UnityEngine.Screen.height * 0.72f, UnityEngine.Screen.width * 0.2f, UnityEngine.Screen.height * 0.08f), "返回", btn_choice))
					{
						// Closing sets "end" before clearing new_event, so Update stays idle until
						// the next click sets "start".
						state = "end";
						new_event = false;
						// GameVars.randomhelp, set to 1 on click, returns to 0 one second after
						// the popup closes rather than at once.
						StartCoroutine(ResetRandomHelp());
						// Setting Spawn_Events.timer2 one past time2despawn puts it over that
						// limit as soon as the popup closes.
						Spawn_Events.timer2=Spawn_Events.time2despawn + 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Coroutine started from OnGUI: waits one second of scaled game time, then clears
	/// GameVars.randomhelp.
	/// </summary>
	public IEnumerator ResetRandomHelp()
	{
		yield return new WaitForSeconds(1f);
		GameVars.randomhelp = 0;
	}
}
