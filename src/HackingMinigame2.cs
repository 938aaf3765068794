/*
 * Runs one screen of a hacking minigame with ten targets: nine PC sprites in slots 0–8 and a boss
 * at index 9. The static clicked index picks which target the side panel describes. Update greys
 * out targets whose pcs_inf entry is 1 and highlights the chosen one. After the start button's
 * three-second delay it advances HackProgress, and when progress reaches 1 it rolls against the
 * shown chance, marks and saves the target on success, and calls the reward or penalty function.
 * OnGUI draws the panel, computes chance from GameVars.Efficiency and the target's pcs_eff entry,
 * starts hacks, shows the result box whose Ok button resets state, and runs tutorial pages while
 * GameVars.firstrun is 0. Both methods read and write SA_flag0, SA_flag1, end, timer, chance and
 * HackProgress, so the order in which each sets them drives the flow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class HackingMinigame2 : MonoBehaviour
{
	public Texture2D news_boxB;
	public Texture2D news_boxB2;
	public GUIStyle buttoni2;
	/// <summary>
	/// Tutorial body text, assigned from GameVars.scena at the end of OnGUI and cleared by the skip
	/// button.
	/// </summary>
	public object tekst;
	public int dontlower;
	/// <summary>
	/// pcs_req, pcs_name and pcs_eff are parallel arrays indexed by target slot 0–9 and filled in
	/// Main; OnGUI reads the name and effect value at clicked.
	/// </summary>
	public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();
	public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();
	public UnityScript.Lang.Array pcs_eff = new UnityScript.Lang.Array();
	public Sprite boss_off;
	public Sprite off_spr;
	public GameObject PcSlot0;
	public GameObject PcSlot1;
	public GameObject PcSlot2;
	public GameObject PcSlot3;
	public GameObject PcSlot4;
	public GameObject PcSlot5;
	public GameObject PcSlot6;
	public GameObject PcSlot7;
	public GameObject PcSlot8;
	public GameObject boss;
	public GUIStyle bossGui;
	public GUIStyle icon_bg;
	public AudioClip sound;
	public bool played;
	/// <summary>
	/// Cleared by the start button and set back to true by Update once timer reaches 3 seconds;
	/// progress and the scrolling text wait for it.
	/// </summary>
	public bool SA_flag1 = true;
	public bool SA_flag2 = true;
	public GUIStyle button;
	public Texture2D bar_bg;
	public Texture2D bar;
	public GUIStyle font;
	public GUIStyle font2;
	public Texture2D pc_icon;
	public Texture2D boss_icon;
	/// <summary>
	/// Marker moved onto the chosen sprite every frame, or parked at (-1000, -1000) when clicked is
	/// outside 0–9.
	/// </summary>
	public GameObject selected;
	public Texture2D text_boss_off;
	public Texture2D text_pc_off;
	/// <summary>
	/// Efficiency divided by the target's effect value, recomputed on every OnGUI pass and read by
	/// Update when a hack completes.
	/// </summary>
	public float chance;
	[NonSerialized]
	public static int clicked;
	public int target = -1;
	/// <summary>
	/// Seconds since the start button was pressed; only the result box's Ok button sets it back to
	/// 0.
	/// </summary>
	public float timer;
	public string b_txt = "开始进攻";
	public Texture2D bot_bar;
	public Texture2D money;
	public GUIStyle font3;
	public Texture b_back;
	public GUIStyle b_back_style;
	[NonSerialized]
	public static float HackProgress;
	/// <summary>
	/// The chance as a clamped whole percentage; it is kept after the roll so the Ok button can
	/// tell whether a boss hack succeeded.
	/// </summary>
	public int _chance;
	/// <summary>
	/// The roll compared against _chance, in the range 0 to 99.
	/// </summary>
	public int rand_chance;
	/// <summary>
	/// Float cursor into GameVars.hack_txt_array, advanced 20 per second and wrapped back to 0
	/// after passing 99.
	/// </summary>
	public float hack_txt_n;
	public string hack_txt = string.Empty;
	public GUIStyle pisava2;
	public Texture2D bg_box;
	public Texture2D box;
	/// <summary>
	/// Normal sprite scale; the chosen target is drawn at 0.23 instead.
	/// </summary>
	public Vector3 org = new Vector3(0.15f, 0.15f, 1f);
	/// <summary>
	/// True from the outcome roll until Ok is pressed; it blocks progress and holds HackProgress at
	/// 0.
	/// </summary>
	public bool end;
	public float EffectValue;
	public string result_txt = string.Empty;
	[NonSerialized]
	public static int[] pcs_inf = new int[10];
	[NonSerialized]
	public static bool SA_flag0 = true;
	[NonSerialized]
	public static string chance_indicator = string.Empty;
	
	/// <summary>
	/// Loads the saved hack flags with default 0 and length 10, replacing the static array so
	/// earlier hacks stay marked.
	/// </summary>
	public virtual void Start()
	{
		GameVars.testingcont = 1;
		pcs_inf = PlayerPrefsX.GetIntArray("SA_inf", 0, 10);
	}
	
	public virtual void Update()
	{
		int a;
		int b;
		// Swaps in the off sprite for each hacked target, with index 9 using the boss sprite; this
		// loop only ever sets the off sprites.
		for (a = 0; a < pcs_inf.Length; a++)
		{
			if (pcs_inf[a] == 1)
			{
				b = a;
				if (b == 0)
				{
					PcSlot0.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 1)
				{
					PcSlot1.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 2)
				{
					PcSlot2.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 3)
				{
					PcSlot3.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 4)
				{
					PcSlot4.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 5)
				{
					PcSlot5.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 6)
				{
					PcSlot6.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 7)
				{
					PcSlot7.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 8)
				{
					PcSlot8.GetComponent<SpriteRenderer>().sprite = off_spr;
				}
				else if (b == 9)
				{
					boss.GetComponent<SpriteRenderer>().sprite = boss_off;
				}
			}
		}
		// Enlarges the chosen target to 0.23, resets the rest to org and moves selected onto it. x
		// and y are written in separate steps because Transform.position returns a copy that must
		// be assigned back.
		int c = clicked;
		int d;
		
		if (c == 0)
		{
			PcSlot0.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			// The marker scale for PC slots is 2.204443; the boss branch uses 5.
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 f = selected.transform.position;
			f.x = PcSlot0.transform.position.x;
			selected.transform.position = f;
			Vector3 m = selected.transform.position;
			m.y = PcSlot0.transform.position.y;
			selected.transform.position = m;
		}
		else if (c == 1)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 y = selected.transform.position;
			y.x = PcSlot1.transform.position.x;
			selected.transform.position = y;
			Vector3 bg = selected.transform.position;
			bg.y = PcSlot1.transform.position.y;
			selected.transform.position = bg;
		}
		else if (c == 2)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 fx = selected.transform.position;
			fx.x = PcSlot2.transform.position.x;
			selected.transform.position = fx;
			Vector3 gb = selected.transform.position;
			gb.y = PcSlot2.transform.position.y;
			selected.transform.position = gb;
		}
		else if (c == 3)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 gf = selected.transform.position;
			gf.x = PcSlot3.transform.position.x;
			selected.transform.position = gf;
			Vector3 gj = selected.transform.position;
			gj.y = PcSlot3.transform.position.y;
			selected.transform.position = gj;
		}
		else if (c == 4)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 gn = selected.transform.position;
			gn.x = PcSlot4.transform.position.x;
			selected.transform.position = gn;
			Vector3 gr = selected.transform.position;
			gr.y = PcSlot4.transform.position.y;
			selected.transform.position = gr;
		}
		else if (c == 5)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 gv = selected.transform.position;
			gv.x = PcSlot5.transform.position.x;
			selected.transform.position = gv;
			Vector3 gz = selected.transform.position;
			gz.y = PcSlot5.transform.position.y;
			selected.transform.position = gz;
		}
		else if (c == 6)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 hd = selected.transform.position;
			hd.x = PcSlot6.transform.position.x;
			selected.transform.position = hd;
			Vector3 hh = selected.transform.position;
			hh.y = PcSlot6.transform.position.y;
			selected.transform.position = hh;
		}
		else if (c == 7)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 hl = selected.transform.position;
			hl.x = PcSlot7.transform.position.x;
			selected.transform.position = hl;
			Vector3 hp = selected.transform.position;
			hp.y = PcSlot7.transform.position.y;
			selected.transform.position = hp;
		}
		else if (c == 8)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			boss.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			Vector3 ht = selected.transform.position;
			ht.x = PcSlot8.transform.position.x;
			selected.transform.position = ht;
			Vector3 hx = selected.transform.position;
			hx.y = PcSlot8.transform.position.y;
			selected.transform.position = hx;
		}
		else if (c == 9)
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
			selected.transform.localScale = new Vector3(5, 5, 1);
			Vector3 ib = selected.transform.position;
			ib.x = boss.transform.position.x;
			selected.transform.position = ib;
			Vector3 ig = selected.transform.position;
			ig.y = boss.transform.position.y;
			selected.transform.position = ig;
		}
		else
		{
			PcSlot0.transform.localScale = org;
			PcSlot1.transform.localScale = org;
			PcSlot2.transform.localScale = org;
			PcSlot3.transform.localScale = org;
			PcSlot4.transform.localScale = org;
			PcSlot5.transform.localScale = org;
			PcSlot6.transform.localScale = org;
			PcSlot7.transform.localScale = org;
			PcSlot8.transform.localScale = org;
			boss.transform.localScale = org;
			Vector3 ik = selected.transform.position;
			ik.x = -1000;
			selected.transform.position = ik;
			Vector3 io = selected.transform.position;
			io.y = -1000;
			selected.transform.position = io;
		}
		// Countdown length. Once the start button clears SA_flag1, timer accumulates and SA_flag1
		// returns to true when timer is at least 3; at 60 fps that is about 180 frames.
		d = 3;
		if (!SA_flag1)
		{
			timer += 1 * Time.deltaTime;
		}
		if (!(timer < d))
		{
			SA_flag1 = true;
		}
		if (SA_flag1)
		{
			if (!SA_flag0)
			{
				// Progress runs only after the countdown, while a hack is active (SA_flag0 false),
				// before completion and while no result box is up.
				if (!(HackProgress >= 1) && !end)
				{
					b_txt = "侵入中";
					HackingSound.playhack = 1;
					// The boss gains 0.02 per second, about 50 seconds to reach 1. Other targets
					// gain 0.01 / 0.1 = 0.1 per second, about 10 seconds.
					if (clicked == 9)
					{
						HackProgress += 0.02f * Time.deltaTime;
					}
					else
					{
						HackProgress += 0.01f * Time.deltaTime / 0.1f;
					}
					// At 20 per second the cursor cycles through 0–99 in roughly 5 seconds.
					if (!(hack_txt_n <= 99))
					{
						hack_txt_n = 0;
					}
					else
					{
						hack_txt_n += 20 * Time.deltaTime;
					}
					hack_txt = GameVars.hack_txt_array[(int) hack_txt_n];
				}
			}
		}
		// Outcome roll. Example: chance 0.5 gives _chance 50, so rolls 0–50 succeed, 51 of 100
		// values. Chance 1.2 gives 120, clamped to 90. Chance 0.07 gives 7, which drops to 0.
		if (!(HackProgress < 1))
		{
			_chance = (int) (chance * 100);
			if (_chance > 90)
			{
				_chance = 90;
			}
			if (_chance < 10)
			{
				_chance = 0;
			}
			// With integer arguments Random.Range excludes the upper bound, so the roll is 0 to
			// 99.
			rand_chance = UnityEngine.Random.Range(0, 100);
			if (rand_chance <= _chance)
			{
				// The hacked flag is saved right away, so the target stays marked when the scene
				// reloads.
				pcs_inf[clicked] = 1;
				PlayerPrefsX.SetIntArray("SA_inf", pcs_inf);
				// A boss success also sets the continent, increments the defeated-boss count and
				// saves that count to PlayerPrefs.
				if (clicked == 9)
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					result_txt = ("你已成功侵入目标" + GameVars.txt_award + "\n") + GameVars.txt_NOTaward;
					GameVars.kontinent = "北美";
					GameVars.boss_n_def++;
					PlayerPrefs.SetInt("bosses_defeated", GameVars.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					result_txt = ("你成功侵入了目标，获得了经验和知识。但你依然需要警惕。" + GameVars.txt_award + "\n") + GameVars.txt_NOTaward;
				}
			}
			else
			{
				// On failure pcs_inf is left unchanged, so the same target can be attempted again
				// after Ok.
				Functions.Give_Penalty();
				HackingSound.playhack = 0;
				result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
			}
			end = true;
		}
		if (end)
		{
			HackProgress = 0;
		}
	}
	
	public virtual void OnGUI()
	{
		// Panel frames: a header box, a body box, and the icon background drawn over the header's
		// left part.
		GUI.Box(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.45f, Screen.height * 0.2f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.5f, Screen.height * 0.37f, Screen.width * 0.45f, Screen.height * 0.4f), string.Empty, bossGui);
		GUI.Box(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
		// The boss is tested first so index 9 never uses the PC textures; the off textures show
		// when the target is already hacked.
		if (clicked == 9 && pcs_inf[9] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10);
		}
		else if (clicked == 9)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill, true, 10);
		}
		else if (pcs_inf[clicked] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill, true, 10);
		}
		else
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.5f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill, true, 10);
		}
		font.fontSize = (int) (Screen.width * 0.03f);
		GUI.Label(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), pcs_name[clicked].ToString(), font);
		// Chance is recomputed every pass. Example: Efficiency 6 over effect 3 gives 2.0, the high
		// band and 90 after clamping. Over effect 18 it gives 0.33, the low band.
		EffectValue = RuntimeServices.UnboxSingle(pcs_eff[clicked]);
		chance = GameVars.Efficiency / EffectValue;
		// An unhacked target shows the chance bar and start button; a hacked one shows only a
		// message.
		if (pcs_inf[clicked] == 0)
		{
			font2.fontSize = (int) (Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.55f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "成功可能" + chance_indicator, font2);
			GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill, true, 10);
			if (SA_flag0)
			{
				// Bands: below 0.4 draws the short bar, 0.4 to 0.75 inclusive the middle bar,
				// above 0.75 the long bar. Bar widths are 0.0825, about 0.179 and about 0.287 of
				// screen width.
				if (!(chance >= 0.4f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.555f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10);
					chance_indicator = "低";
				}
				else if (!(chance < 0.4f) && !(chance > 0.75f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.555f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10);
					chance_indicator = "中";
				}
				else if (!(chance <= 0.75f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.555f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10);
					chance_indicator = "高";
				}
			}
			else
			{
				// During a hack the bar shows progress instead, reaching 0.34 of screen width at
				// HackProgress 1.
				GUI.DrawTexture(new Rect(Screen.width * 0.555f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10);
				// The scrolling hack text appears only after the three-second countdown has ended.
				if (SA_flag1)
				{
					pisava2.fontSize = (int) (Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.55f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt, pisava2);
				}
			}
			button.fontSize = (int) (Screen.width * 0.02f);
			// The button acts only while idle. It clears both flags so Update starts counting
			// timer; b_txt changes again in Update once progress begins.
			if (GUI.Button(new Rect(Screen.width * 0.625f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.07f), b_txt, button))
			{
				if (SA_flag0)
				{
					SA_flag0 = false;
					SA_flag1 = false;
					b_txt = "开始...";
				}
			}
		}
		else if (pcs_inf[clicked] == 1)
		{
			font2.fontSize = (int) (Screen.width * 0.02f);
			GUI.Label(new Rect(Screen.width * 0.55f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "目标已经被侵入。", font2);
		}
		else if (clicked == 9)
		{
			font2.fontSize = (int) (Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.55f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "保护很强\n需要手工接入", font2);
		}
		// Bottom bar with the money icon and balance.
		GUI.DrawTexture(new Rect(0, Screen.height - Screen.height * 0.088f, Screen.width, Screen.height * 2), bot_bar, ScaleMode.StretchToFill, true, 10);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height - Screen.height * 0.082f, Screen.width * 0.05f, Screen.height * 0.085f), this.money, ScaleMode.StretchToFill, true, 10);
		font3.fontSize = (int) (Screen.width * 0.03f);
		// The money label reads money for character 1 and money1 for character 2; any other value
		// draws no label.
		if (GameVars.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.083f, Screen.height - Screen.height * 0.078f, Screen.width * 0.3f, Screen.height * 0.06f), GameVars.money + " $", font3);
		}
		else if (GameVars.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameVars.money1 + " $", font3);
		}
		// loadingbar is reset to 0 on every pass.
		GameVars.loadingbar = 0;
		// The back button sets loadingbar1 and starts a coroutine that changes scene one second
		// later; each click starts another coroutine.
		if (GUI.Button(new Rect(Screen.width * 0.8f, Screen.height - Screen.height * 0.087f, Screen.width * 0.066f, Screen.height * 0.085f), b_back, b_back_style))
		{
			GameVars.loadingbar1 = 1;
			StartCoroutine(LoadMainLevelAfterDelay());
		}
		// Result box: Ok clears all hack state so another target can be tried.
		if (end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill, true, 10);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill, true, 10);
			pisava2.fontSize = (int) (Screen.width * 0.025f);
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.725f, Screen.width * 0.2f, Screen.height * 0.075f), "Ok", button))
			{
				// This check must come before _chance and rand_chance are zeroed, because it uses
				// them to confirm a successful boss roll.
				if (clicked == 9 && rand_chance <= _chance)
				{
					GameVars.bosslevel = 1;
				}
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
		// Tutorial overlay shown while firstrun is 0. Continue advances scena, and at 9 marks the
		// tutorial done and saves firstrun. Skip steps scena back and increments firstrun without
		// saving it here.
		if (GameVars.firstrun == 0)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.18f, Screen.height * 0.15f, Screen.width * 0.66f, Screen.height * 0.7f), news_boxB, ScaleMode.StretchToFill, true, 10);
			GUI.DrawTexture(new Rect(Screen.width * 0.2015f, Screen.height * 0.172f, Screen.width * 0.615f, Screen.height * 0.65f), news_boxB2, ScaleMode.StretchToFill, true, 10);
			GUI.DrawTexture(new Rect(Screen.width * 0.375f, Screen.height * 0.08f, Screen.width * 0.25f, Screen.height * 0.16f), news_boxB, ScaleMode.StretchToFill, true, 10);
			GUI.DrawTexture(new Rect(Screen.width * 0.385f, Screen.height * 0.09f, Screen.width * 0.23f, Screen.height * 0.14f), news_boxB2, ScaleMode.StretchToFill, true, 10);
			pisava2.fontSize = (int) (Screen.width * 0.025f);
			buttoni2.fontSize = (int) (Screen.height * 0.04f);
			GUI.Label(new Rect(Screen.width * 0.43f, Screen.height * 0.13f, Screen.width * 0.4f, Screen.height * 0.1f), "家教", pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.15f, Screen.width * 0.12f, Screen.height * 0.07f), "继续", buttoni2))
			{
				GameVars.scena++;
				if (GameVars.scena == 9)
				{
					GameVars.firstrun++;
					GameVars.tuthelp = 0;
					PlayerPrefs.SetInt("firstrun", GameVars.firstrun);
				}
			}
			if (GUI.Button(new Rect(Screen.width * 0.2f, Screen.height * 0.15f, Screen.width * 0.12f, Screen.height * 0.07f), "跳过", buttoni2))
			{
				GameVars.scena--;
				tekst = string.Empty;
				GameVars.firstrun++;
			}
			pisava2.fontSize = (int) (Screen.width * 0.02f);
			GUI.TextField(new Rect(Screen.width * 0.22f, Screen.height * 0.3f, Screen.width * 0.5f, Screen.height * 0.5f), System.Convert.ToString(string.Empty) + tekst, pisava2);
		}
		// Page text for scena 7 and 8 is assigned after the overlay is drawn, so a new page shows
		// on the next pass; other values leave tekst as it was.
		int b = GameVars.scena;
		if (b == 7)
		{
			tekst = "面对不同Boss的成功率都被标出，它取决于你的效率。你最好攻击成功率高的Boss，当然你也可以冒风险跳过几个Boss来攻击可能性较低的Boss。在你点击【开始侵入】后攻击开始。";
		}
		else if (b == 8)
		{
			tekst = "杀死最后一个Boss后你将被传送到新大陆。\n \n 祝你好运。";
		}
	}
	
	/// <summary>
	/// Waits one second, then loads the scene at build index 1 with the legacy
	/// Application.LoadLevel call.
	/// </summary>
	public virtual IEnumerator LoadMainLevelAfterDelay()
	{
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}
	
	/// <summary>
	/// Fills the three parallel target arrays. pcs_eff rises from 1 at slot 0 to 18 for the boss,
	/// so the same Efficiency gives lower odds on later targets; for example, Efficiency 5 gives
	/// chance 1.0 at slot 2 and about 0.28 for the boss.
	/// </summary>
	public virtual void Main()
	{
		pcs_req = new int[] {-1, 0, 1, 2, 3, 4, 5, 6, 7, 8};
		pcs_eff = new int[] {1, 3, 5, 6, 7, 9, 10, 12, 13, 18};
		pcs_name = new string[] {"我的测试服务器", "邻居电脑", "低安全网站", "当地图书馆", "朋友的电脑", "当地高中", "低安全服务器", "杂货店", "当地小公司", "当地警察局"};
	}
}
