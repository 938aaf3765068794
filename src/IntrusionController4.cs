/*
 * Runs a screen of thirteen targets: indexes 0 to 10 use the PcTarget sprites, 11 and 12 the
 * BossTarget sprites, and a status of 1 in TargetStatuses marks a target as taken. Start loads
 * those statuses from player prefs. Each frame, Update dims taken targets, moves the selected
 * marker onto the target named by clicked_EU, advances a timed attack and rolls its outcome. OnGUI
 * draws the side panel, starts the attack from its button and shows the result box. Fields carry
 * state between them: SA_flag0 and SA_flag1 gate the phases, HackProgress drives the bar, chance
 * is computed in OnGUI and read by Update, and end holds the result until Ok resets everything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class IntrusionController4 : MonoBehaviour
{
	/// <summary>
	/// Index of the highlighted target, shared by every instance because it is static. Values 0 to
	/// 10 are PCs and 11 and 12 are bosses; in Update any other value sends the marker to (-1000,
	/// -1000).
	/// </summary>
	[NonSerialized]
	public static int clicked_EU = 0;

	/// <summary>
	/// One entry per target: 1 means taken and 0 means open. Start replaces this array with the
	/// saved one, and Update saves it again after each success.
	/// </summary>
	[NonSerialized]
	public static int[] TargetStatuses = new int[13];

	public Array pcs_req = new Array();

	/// <summary>
	/// Display names, indexed by clicked_EU in OnGUI and filled by Main.
	/// </summary>
	public Array pcs_name = new Array();

	/// <summary>
	/// Divisors for the success ratio. OnGUI unboxes the entry at clicked_EU as a float and divides
	/// GameVars.Efficiency by it, so a larger entry gives a lower chance.
	/// </summary>
	public Array PcEfficiencies = new Array();

	/// <summary>
	/// Seconds that timer must reach after the attack button is pressed before HackProgress starts
	/// to grow.
	/// </summary>
	public int time = 3;

	/// <summary>
	/// True while idle, when OnGUI shows the chance estimate and the attack button reacts. The
	/// button clears it and Ok sets it again.
	/// </summary>
	[NonSerialized]
	public static bool SA_flag0 = true;

	public GUIStyle buttoni2;

	public object tekst;

	public float timer;

	/// <summary>
	/// Button caption. It changes when the button is pressed, changes again while progress runs,
	/// and returns to the first text on Ok.
	/// </summary>
	public string b_txt = "开始进攻";

	/// <summary>
	/// False during the startup delay after the button is pressed. Update counts timer only while
	/// this is false, and sets it true once timer reaches time, which lets HackProgress grow and
	/// the hack text show.
	/// </summary>
	public bool SA_flag1 = true;

	public bool SA_flag2 = true;

	/// <summary>
	/// Fraction from 0 to 1 shown by the progress bar; reaching 1 triggers the success roll.
	/// </summary>
	public float HackProgress;

	/// <summary>
	/// Success threshold in percent: chance times 100, capped at 90. It is kept after the roll so
	/// that Ok can tell success from failure.
	/// </summary>
	public float _chance = 0;

	/// <summary>
	/// Roll from 0 to 99 compared against _chance. Both values are kept until Ok resets them.
	/// </summary>
	public int rand_chance = 0;

	/// <summary>
	/// Float cursor into GameVars.hack_txt_array. It advances 20 per second and wraps to 0 once it
	/// passes 40, so the shown line changes about 20 times a second.
	/// </summary>
	public float hack_txt_n;

	public string hack_txt = string.Empty;

	/// <summary>
	/// GameVars.Efficiency divided by EfficiencyDivisor. OnGUI recomputes it for the selected
	/// target on each call, and Update reads it when the roll happens.
	/// </summary>
	public float chance;

	public GUIStyle font2;

	public GUIStyle button;

	public GUIStyle pisava2;

	public int target = -1;

	public string result_txt = string.Empty;

	public Texture2D bar_bg;

	public Texture2D bar;

	public GUIStyle font;

	public Texture2D bg_box;

	public Texture2D box;

	/// <summary>
	/// Set when the roll finishes. While it is true, Update keeps HackProgress at 0 and adds no
	/// progress, and OnGUI shows the result box.
	/// </summary>
	public bool end;

	public float EfficiencyDivisor;

	public GUIStyle bossGui;

	public GUIStyle icon_bg;

	public Texture2D pc_icon;

	public Texture2D boss_icon;

	public Texture2D text_boss_off;

	public Texture2D text_pc_off;

	/// <summary>
	/// Marker moved onto the highlighted target. Only its x and y are changed, so its z stays as
	/// placed.
	/// </summary>
	public GameObject selected;

	public GameObject PcTarget0;

	public GameObject PcTarget1;

	public GameObject PcTarget2;

	public GameObject PcTarget3;

	public GameObject PcTarget4;

	public GameObject PcTarget5;

	public GameObject PcTarget6;

	public GameObject PcTarget7;

	public GameObject PcTarget8;

	public GameObject PcTarget9;

	public GameObject PcTarget10;

	public GameObject BossTarget1;

	public GameObject BossTarget2;

	public Sprite boss_off;

	public Sprite off_spr;

	public Texture2D bot_bar;

	public Texture2D money;

	public GUIStyle font3;

	public Texture b_back;

	public GUIStyle b_back_style;

	/// <summary>
	/// Normal scale for targets that are not highlighted; the highlighted one gets 0.23 instead.
	/// </summary>
	public Vector3 org = new Vector3(0.15f, 0.15f, 1);

	public virtual void Start()
	{
		GameVars.testingcont = 1;
		// Passes 0 and 13 as the default value and size, so a game with nothing saved under AF_inf
		// starts with every target open.
		TargetStatuses = PlayerPrefsX.GetIntArray("AF_inf", 0, 13);
	}

	/// <summary>
	/// Runs once per frame in order: it dims taken targets, highlights the selected one, advances
	/// the attack, and resolves it once HackProgress reaches 1.
	/// </summary>
	public virtual void Update()
	{
		int num = 0;
		// Only a status of 1 changes a sprite here; entries with any other value keep the sprite
		// they already show.
		while (num < TargetStatuses.Length)
		{
			if (TargetStatuses[num] == 1)
			{
				int num2 = num;
				if (num2 == 0)
				{
					PcTarget0.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 1)
				{
					PcTarget1.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 2)
				{
					PcTarget2.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 3)
				{
					PcTarget3.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 4)
				{
					PcTarget4.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 5)
				{
					PcTarget5.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 6)
				{
					PcTarget6.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 7)
				{
					PcTarget7.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 8)
				{
					PcTarget8.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 9)
				{
					PcTarget9.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 10)
				{
					PcTarget10.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (num2 == 11)
				{
					// The boss entries use boss_off rather than off_spr.
					BossTarget1.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
				else if (num2 == 12)
				{
					BossTarget2.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
			}
			num++;
		}
		// Every branch first resets all thirteen targets to org and enlarges only the chosen one
		// to 0.23, so the previous highlight is undone in the same frame.
		int num3 = clicked_EU;
		if (num3 == 0)
		{
			PcTarget0.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			// The marker is scaled to 2.204443 around PCs and to 5 around bosses, then moved to
			// the target's x and y. Vector3 is a struct, so each position is copied, edited and
			// assigned back.
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x = PcTarget0.transform.position.x;
			Vector3 position = selected.transform.position;
			float num4 = position.x = x;
			selected.transform.position = position;
			float y = PcTarget0.transform.position.y;
			Vector3 position2 = selected.transform.position;
			float num5 = position2.y = y;
			selected.transform.position = position2;
		}
		else if (num3 == 1)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x2 = PcTarget1.transform.position.x;
			Vector3 position3 = selected.transform.position;
			float num6 = position3.x = x2;
			selected.transform.position = position3;
			float y2 = PcTarget1.transform.position.y;
			Vector3 position4 = selected.transform.position;
			float num7 = position4.y = y2;
			selected.transform.position = position4;
		}
		else if (num3 == 2)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x3 = PcTarget2.transform.position.x;
			Vector3 position5 = selected.transform.position;
			float num8 = position5.x = x3;
			selected.transform.position = position5;
			float y3 = PcTarget2.transform.position.y;
			Vector3 position6 = selected.transform.position;
			float num9 = position6.y = y3;
			selected.transform.position = position6;
		}
		else if (num3 == 3)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x4 = PcTarget3.transform.position.x;
			Vector3 position7 = selected.transform.position;
			float num10 = position7.x = x4;
			selected.transform.position = position7;
			float y4 = PcTarget3.transform.position.y;
			Vector3 position8 = selected.transform.position;
			float num11 = position8.y = y4;
			selected.transform.position = position8;
		}
		else if (num3 == 4)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x5 = PcTarget4.transform.position.x;
			Vector3 position9 = selected.transform.position;
			float num12 = position9.x = x5;
			selected.transform.position = position9;
			float y5 = PcTarget4.transform.position.y;
			Vector3 position10 = selected.transform.position;
			float num13 = position10.y = y5;
			selected.transform.position = position10;
		}
		else if (num3 == 5)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x6 = PcTarget5.transform.position.x;
			Vector3 position11 = selected.transform.position;
			float num14 = position11.x = x6;
			selected.transform.position = position11;
			float y6 = PcTarget5.transform.position.y;
			Vector3 position12 = selected.transform.position;
			float num15 = position12.y = y6;
			selected.transform.position = position12;
		}
		else if (num3 == 6)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x7 = PcTarget6.transform.position.x;
			Vector3 position13 = selected.transform.position;
			float num16 = position13.x = x7;
			selected.transform.position = position13;
			float y7 = PcTarget6.transform.position.y;
			Vector3 position14 = selected.transform.position;
			float num17 = position14.y = y7;
			selected.transform.position = position14;
		}
		else if (num3 == 7)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x8 = PcTarget7.transform.position.x;
			Vector3 position15 = selected.transform.position;
			float num18 = position15.x = x8;
			selected.transform.position = position15;
			float y8 = PcTarget7.transform.position.y;
			Vector3 position16 = selected.transform.position;
			float num19 = position16.y = y8;
			selected.transform.position = position16;
		}
		else if (num3 == 8)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x9 = PcTarget8.transform.position.x;
			Vector3 position17 = selected.transform.position;
			float num20 = position17.x = x9;
			selected.transform.position = position17;
			float y9 = PcTarget8.transform.position.y;
			Vector3 position18 = selected.transform.position;
			float num21 = position18.y = y9;
			selected.transform.position = position18;
		}
		else if (num3 == 9)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x10 = PcTarget9.transform.position.x;
			Vector3 position19 = selected.transform.position;
			float num22 = position19.x = x10;
			selected.transform.position = position19;
			float y10 = PcTarget9.transform.position.y;
			Vector3 position20 = selected.transform.position;
			float num23 = position20.y = y10;
			selected.transform.position = position20;
		}
		else if (num3 == 10)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
			float x11 = PcTarget10.transform.position.x;
			Vector3 position21 = selected.transform.position;
			float num24 = position21.x = x11;
			selected.transform.position = position21;
			float y11 = PcTarget10.transform.position.y;
			Vector3 position22 = selected.transform.position;
			float num25 = position22.y = y11;
			selected.transform.position = position22;
		}
		else if (num3 == 11)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			BossTarget2.transform.localScale = org;
			// Boss targets get the larger marker scale of 5.
			selected.transform.localScale = new Vector3(5f, 5f, 1);
			float x12 = BossTarget1.transform.position.x;
			Vector3 position23 = selected.transform.position;
			float num26 = position23.x = x12;
			selected.transform.position = position23;
			float y12 = BossTarget1.transform.position.y;
			Vector3 position24 = selected.transform.position;
			float num27 = position24.y = y12;
			selected.transform.position = position24;
		}
		else if (num3 == 12)
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = new Vector3(0.23f, 0.23f, 1);
			selected.transform.localScale = new Vector3(5f, 5f, 1);
			float x13 = BossTarget2.transform.position.x;
			Vector3 position25 = selected.transform.position;
			float num28 = position25.x = x13;
			selected.transform.position = position25;
			float y13 = BossTarget2.transform.position.y;
			Vector3 position26 = selected.transform.position;
			float num29 = position26.y = y13;
			selected.transform.position = position26;
		}
		else
		{
			PcTarget0.transform.localScale = org;
			PcTarget1.transform.localScale = org;
			PcTarget2.transform.localScale = org;
			PcTarget3.transform.localScale = org;
			PcTarget4.transform.localScale = org;
			PcTarget5.transform.localScale = org;
			PcTarget6.transform.localScale = org;
			PcTarget7.transform.localScale = org;
			PcTarget8.transform.localScale = org;
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			// num is reused here after the scan loop has finished with it.
			num = -1000;
			float x14 = num;
			Vector3 position27 = selected.transform.position;
			float num30 = position27.x = x14;
			selected.transform.position = position27;
			int num31 = -1000;
			float y14 = num31;
			Vector3 position28 = selected.transform.position;
			float num32 = position28.y = y14;
			selected.transform.position = position28;
		}
		// Startup delay: timer runs only between the button press and the moment it reaches time
		// (3 by default). Only Ok sets it back to 0.
		if (!SA_flag1)
		{
			timer += 1 * Time.deltaTime;
		}
		if (timer >= time)
		{
			SA_flag1 = true;
		}
		// Progress needs four things: the delay over (SA_flag1), an attack started (SA_flag0
		// false), the bar not yet full, and no result pending.
		if (SA_flag1 && !SA_flag0 && HackProgress < 1 && !end)
		{
			b_txt = "侵入中";
			// 0.01 / 0.3 is about 0.0333 per second, so the bar fills in about 30 seconds. With
			// the default 3-second delay, an attack takes about 33 seconds.
			HackProgress += (0.01f * Time.deltaTime) / 0.3f;
			// The cursor resets to 0 once it passes 40. The truncated index can land just above 40
			// by one frame's step; for example, 39.9 + 0.33 gives index 40.
			if (hack_txt_n > 40)
			{
				hack_txt_n = 0;
			}
			else
			{
				hack_txt_n += 20 * Time.deltaTime;
			}
			// The array has to cover indexes from 0 up to a little above 40.
			hack_txt = GameVars.hack_txt_array[(int)hack_txt_n];
		}
		// Runs on the frame the bar fills. end then sends HackProgress back to 0 in that same
		// frame, so the roll happens once per attack.
		if (HackProgress >= 1)
		{
			// For example, chance 0.6 gives _chance 60, and chance 1.5 gives 150, which is capped
			// to 90.
			_chance = chance * 100;
			if (_chance > 90)
			{
				_chance = 90;
			}
			// With int bounds the upper bound is excluded, so the roll is 0 to 99. With _chance at
			// 60, rolls 0 to 60 succeed, which is 61 of 100.
			rand_chance = UnityEngine.Random.Range(0, 100);
			if (rand_chance <= _chance)
			{
				// A success marks the target taken and saves the whole array, so the off sprite
				// appears on the next Update.
				TargetStatuses[clicked_EU] = 1;
				PlayerPrefsX.SetIntArray("AF_inf", TargetStatuses);
				// A win against a boss also raises the saved bosses_defeated count.
				if (clicked_EU >= 11)
				{
					Functions.Give_Reward();
					result_txt = "你已成功侵入目标" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
					GameVars.boss_n_def++;
					PlayerPrefs.SetInt("bosses_defeated", GameVars.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					result_txt = "你成功侵入了目标，获得了经验和知识。但你依然需要警惕。" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
				}
			}
			else
			{
				// A failure leaves the status at 0, so the same target can be attacked again after
				// Ok.
				Functions.Give_Penalty();
				result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
			}
			end = true;
		}
		if (end)
		{
			HackProgress = 0;
		}
	}

	/// <summary>
	/// Unity's immediate-mode GUI calls this on every GUI event, and a button returns true only in
	/// the call that handles its click. Every rectangle is a fraction of the screen size.
	/// </summary>
	public virtual void OnGUI()
	{
		// Two panel backgrounds, then an icon frame at the panel's left edge. The icon drawn over
		// the frame depends on whether the target is a boss and whether it is taken.
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * 0.5f, Screen.height * 0.4f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
		if (clicked_EU == 11 && TargetStatuses[11] == 1 || clicked_EU == 12 && TargetStatuses[12] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10f);
		}
		else if (clicked_EU == 11 || clicked_EU == 12)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill, true, 10f);
		}
		if (clicked_EU < 11)
		{
			if (TargetStatuses[clicked_EU] == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill, true, 10f);
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill, true, 10f);
			}
		}
		font.fontSize = (int)(Screen.width * 0.03f);
		// pcs_name and PcEfficiencies are both indexed by clicked_EU, so each needs 13 entries, as
		// Main fills them.
		GUI.Label(new Rect(Screen.width * 0.675f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), pcs_name[clicked_EU].ToString(), font);
		EfficiencyDivisor = RuntimeServices.UnboxSingle(PcEfficiencies[clicked_EU]);
		// For example, Efficiency 30 against divisor 52 gives about 0.58, the middle band below.
		// This value also feeds the roll in Update.
		chance = GameVars.Efficiency / EfficiencyDivisor;
		// For an open target, show the estimate while idle or the progress bar during an attack,
		// plus the attack button.
		if (TargetStatuses[clicked_EU] == 0)
		{
			font2.fontSize = (int)(Screen.width * 0.022f);
			// chance_indicator is assigned further down, so this label shows the value from the
			// previous GUI call.
			GUI.Label(new Rect(Screen.width * 0.625f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "成功可能" + HackingMinigame2.chance_indicator, font2);
			GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill, true, 10f);
			if (SA_flag0)
			{
				// Bands are below 0.4, 0.4 to 0.75, and above 0.75. Each draws a fixed-width bar
				// of about a quarter, a half and 0.84 of the full 0.34 width.
				if (chance < 0.4f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.63f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
					HackingMinigame2.chance_indicator = "低";
				}
				else if (chance >= 0.4f && chance <= 0.75f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.63f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
					HackingMinigame2.chance_indicator = "中";
				}
				else if (chance > 0.75f)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.63f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
					HackingMinigame2.chance_indicator = "高";
				}
			}
			else
			{
				// During an attack the bar width is 0.34 of the screen times HackProgress; halfway
				// through, it is 0.17 of the screen width.
				GUI.DrawTexture(new Rect(Screen.width * 0.63f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
				// The scrolling hack text appears only once the startup delay is over.
				if (SA_flag1)
				{
					pisava2.fontSize = (int)(Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.625f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt, pisava2);
				}
			}
			button.fontSize = (int)(Screen.width * 0.02f);
			if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.05f), b_txt, button))
			{
				// Acts only while idle. Clearing SA_flag1 starts the delay timer in Update.
				if (SA_flag0)
				{
					SA_flag0 = false;
					SA_flag1 = false;
					b_txt = "开始...";
				}
			}
		}
		else if (TargetStatuses[clicked_EU] == 1)
		{
			// A taken target shows a label and no button.
			font2.fontSize = (int)(Screen.width * 0.025f);
			GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "已侵入的目标", font2);
		}
		else if (clicked_EU >= 11)
		{
			// Reached only on a boss index whose status is neither 0 nor 1.
			font2.fontSize = (int)(Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "保护很强\n需要手工接入", font2);
		}
		GUI.DrawTexture(new Rect(0, Screen.height - 50, Screen.width, 50), bot_bar, ScaleMode.StretchToFill, true, 10f);
		GUI.DrawTexture(new Rect(20, Screen.height - 50, 50, 50), this.money, ScaleMode.StretchToFill, true, 10f);
		font3.fontSize = (int)(Screen.width * 0.02f);
		// numberofchar picks which character's name and money to show; any value other than 1 or 2
		// draws neither label.
		if (GameVars.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400f, 100f), "角色名" + GameVars.stringToEdit, font3);
		}
		else if (GameVars.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400f, 100f), "角色名" + GameVars.stringToEdit1, font3);
		}
		if (GameVars.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400f, 100f), GameVars.money + " $", font3);
		}
		else if (GameVars.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400f, 100f), GameVars.money1 + " $", font3);
		}
		// loadingbar is cleared on every GUI call.
		GameVars.loadingbar = 0;
		// The back button sets loadingbar1 and then, after the one-second wait, loads scene index
		// 1.
		if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height - 50, 50f, 50f), b_back, b_back_style))
		{
			GameVars.loadingbar1 = 1;
			StartCoroutine_Auto(wait());
		}
		// Result dialog drawn on top while end is true. The return value of TextField is ignored,
		// so result_txt keeps its text.
		if (end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill, true, 10f);
			pisava2.fontSize = (int)(Screen.width * 0.025f);
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.75f, Screen.width * 0.2f, Screen.height * 0.05f), "Ok", button))
			{
				// rand_chance and _chance still hold this attack's roll, so this test is true only
				// for a boss win. bosslevel becomes 11 % 11 + 5 = 5 or 12 % 11 + 5 = 6.
				if (clicked_EU >= 11 && rand_chance <= _chance)
				{
					GameVars.bosslevel = clicked_EU % 11 + 5;
				}
				// Returns every attack field to its idle value. timer has to be zeroed, or the
				// next delay would end on its first frame because timer would already be at least
				// time.
				HackProgress = 0;
				SA_flag0 = true;
				SA_flag1 = true;
				b_txt = "开始进攻";
				_chance = 0;
				rand_chance = 0;
				timer = 0;
				end = false;
			}
		}
	}

	/// <summary>
	/// Coroutine started by the back button: it waits one second of scaled time, then loads scene
	/// build index 1.
	/// </summary>
	public virtual IEnumerator wait()
	{
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}

	/// <summary>
	/// Fills the three per-target tables with 13 entries each. OnGUI reads pcs_name and
	/// PcEfficiencies at clicked_EU, so they have to be filled before it runs.
	/// </summary>
	public virtual void Main()
	{
		pcs_req = new Array(new int[13]
		{
			-1,
			0,
			1,
			2,
			3,
			4,
			5,
			6,
			7,
			8,
			9,
			10,
			11
		});
		pcs_name = new Array(new string[13]
		{
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf",
			"asdf"
		});
		// Entries 0 to 10 rise from 52 to 62, so later PCs give a lower chance for the same
		// Efficiency. For example, Efficiency 31 gives about 0.6 at index 0 and 0.5 at index 10.
		PcEfficiencies = new Array(new int[13]
		{
			52,
			53,
			54,
			55,
			56,
			57,
			58,
			59,
			60,
			61,
			62,
			0,
			0
		});
	}
}
