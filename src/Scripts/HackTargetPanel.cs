/*
 * Runs a hacking screen with ten targets: nine regular machines in slots 0–8 and a boss in slot 9,
 * stored in parallel arrays by slot index. The shared static clicked_AF picks the target. OnGUI
 * draws its details, works out the success chance and starts an attempt when the button is
 * pressed. Update highlights the chosen slot, moves the progress bar forward after a delay and
 * rolls success once the bar fills. The result is saved to PlayerPrefs under "AF_inf", and the OK
 * button on the result box resets every flag for the next attempt.
 */
using System;
using UnityEngine;

[Serializable]
public class HackTargetPanel : MonoBehaviour
{
	public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();

	/// <summary>
	/// Display names for each slot; OnGUI reads the entry at index clicked_AF.
	/// </summary>
	public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();

	/// <summary>
	/// Divisor for each slot; a larger value lowers the success chance for that target.
	/// </summary>
	public UnityScript.Lang.Array PcEfficiencies = new UnityScript.Lang.Array();

	/// <summary>
	/// Delay in seconds between pressing the start button and the moment progress begins to fill.
	/// </summary>
	public int time = 3;

	public GUIStyle buttoni2;

	public object tekst;

	public float timer;

	public string b_txt = "开始攻击";

	/// <summary>
	/// False while the start delay is counting; becomes true once timer reaches time.
	/// </summary>
	public bool SA_flag1 = true;

	public bool SA_flag2 = true;

	/// <summary>
	/// Runs from 0 to 1; reaching 1 triggers the single success roll in Update.
	/// </summary>
	public float HackProgress;

	/// <summary>
	/// Chance as a percentage, clamped to 0 or to the range 10–90, and compared with rand_chance.
	/// </summary>
	public float _chance;

	public int rand_chance;

	public float hack_txt_n;

	public string hack_txt = string.Empty;

	/// <summary>
	/// GameVars.Efficiency divided by the divisor of the selected target; computed in OnGUI and
	/// read by Update.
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
	/// True while the result box is showing; it stops further progress until OK is pressed.
	/// </summary>
	public bool end;

	public float EffectivenessDivisor;

	public GUIStyle bossGui;

	public GUIStyle icon_bg;

	public Texture2D pc_icon;

	public Texture2D boss_icon;

	public Texture2D text_boss_off;

	public Texture2D text_pc_off;

	public GameObject selected;

	public GameObject PcSlot0;

	public GameObject PcSlot1;

	public GameObject PcSlot2;

	public GameObject PcSlot3;

	public GameObject PcSlot4;

	public GameObject PcSlot5;

	public GameObject PcSlot6;

	public GameObject PcSlot7;

	public GameObject PcSlot8;

	public GameObject BossSlot;

	[NonSerialized]
	public static int clicked_AF;

	public Texture2D bot_bar;

	public Texture2D money;

	public GUIStyle font3;

	public Texture b_back;

	public GUIStyle b_back_style;

	public Sprite boss_off;

	public Sprite off_spr;

	/// <summary>
	/// Scale for unselected slots; the selected slot is drawn at 0.23.
	/// </summary>
	public Vector3 org = new Vector3(0.15f, 0.15f, 1f);

	[NonSerialized]
	public static int[] PcInfiltrated = new int[10];

	[NonSerialized]
	public static bool SA_flag0 = true;

	public void Start()
	{
		GameVars.testingcont = 1;
		// Loads the saved flags with default 0 and length 10, so slot indexes 0–9 are always
		// present.
		HackTargetPanel.PcInfiltrated = PlayerPrefsX.GetIntArray("AF_inf", 0, 10);
	}

	private GameObject[] GetSlots()
	{
		return new GameObject[] { this.PcSlot0, this.PcSlot1, this.PcSlot2, this.PcSlot3, this.PcSlot4, this.PcSlot5, this.PcSlot6, this.PcSlot7, this.PcSlot8, this.BossSlot };
	}

	public void Update()
	{
		// Once the boss slot is infiltrated, the continent value switches away from the listed one
		// the next time this runs.
		if (HackTargetPanel.PcInfiltrated[9] == 1 && GameVars.kontinent == "非洲")
		{
			GameVars.kontinent = "Australia";
		}
		GameObject[] slots = this.GetSlots();
		// Infiltrated slots change to the "off" sprite; slot 9 uses its own boss version.
		for (int num = 0; num < HackTargetPanel.PcInfiltrated.Length; num++)
		{
			if (HackTargetPanel.PcInfiltrated[num] == 1 && num < slots.Length)
			{
				slots[num].GetComponent<SpriteRenderer>().sprite = (num == 9) ? this.boss_off : this.off_spr;
			}
		}
		int clicked = HackTargetPanel.clicked_AF;
		for (int i = 0; i < slots.Length; i++)
		{
			slots[i].transform.localScale = (i == clicked) ? new Vector3(0.23f, 0.23f, 1f) : this.org;
		}
		// An index outside 0–9 parks the selection marker at -1000 so it is off screen.
		if (clicked >= 0 && clicked < slots.Length)
		{
			if (clicked == 9)
			{
				// The boss slot gets a larger marker scale than the regular slots.
				this.selected.transform.localScale = new Vector3(5f, 5f, 1f);
			}
			else
			{
				this.selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
			}
			Vector3 targetPosition = slots[clicked].transform.position;
			Vector3 position = this.selected.transform.position;
			position.x = targetPosition.x;
			position.y = targetPosition.y;
			this.selected.transform.position = position;
		}
		else
		{
			Vector3 position = this.selected.transform.position;
			position.x = -1000f;
			position.y = -1000f;
			this.selected.transform.position = position;
		}
		if (!this.SA_flag1)
		{
			this.timer += 1 * Time.deltaTime;
		}
		if (!(this.timer < this.time))
		{
			this.SA_flag1 = true;
		}
		// Progress moves only when the delay has passed, an attempt has started, the bar is below
		// 1 and no result is showing.
		if (this.SA_flag1 && !HackTargetPanel.SA_flag0 && !(this.HackProgress >= 1) && !this.end)
		{
			this.b_txt = "侵入中";
			HackingSound.playhack = 1;
			if (HackTargetPanel.clicked_AF == 9)
			{
				// At 0.02 per second the boss takes 50 seconds; regular targets gain 0.1 per
				// second and take 10 seconds.
				this.HackProgress += 0.02f * Time.deltaTime;
			}
			else
			{
				this.HackProgress += 0.01f * Time.deltaTime / 0.1f;
			}
			// The flavour-text index goes up by 20 per second and wraps to 0 after passing 99.
			if (!(this.hack_txt_n <= 99))
			{
				this.hack_txt_n = 0;
			}
			else
			{
				this.hack_txt_n += 20 * Time.deltaTime;
			}
			this.hack_txt = GameVars.hack_txt_array[(int)this.hack_txt_n];
		}
		// Example: chance 0.5 gives _chance 50, and Random.Range(0,100) returns 0–99, so rolls
		// 0–50 succeed, which is 51 of 100.
		if (!(this.HackProgress < 1))
		{
			this._chance = this.chance * 100;
			// Values above 90 are capped at 90; values below 10 drop to 0, which leaves only a
			// roll of 0 as a success.
			if (!(this._chance <= 90))
			{
				this._chance = 90;
			}
			if (!(this._chance >= 10))
			{
				this._chance = 0;
			}
			this.rand_chance = UnityEngine.Random.Range(0, 100);
			if (!(this.rand_chance > this._chance))
			{
				// Only a success is saved, so a failed target stays available for another attempt.
				HackTargetPanel.PcInfiltrated[HackTargetPanel.clicked_AF] = 1;
				PlayerPrefsX.SetIntArray("AF_inf", HackTargetPanel.PcInfiltrated);
				if (HackTargetPanel.clicked_AF == 9)
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					this.result_txt = "你已成功侵入目标" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
					GameVars.boss_n_def++;
					PlayerPrefs.SetInt("bosses_defeated", GameVars.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					this.result_txt = "你成功侵入了目标，获得了经验和知识。但你依然需要警惕。" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
				}
			}
			else
			{
				Functions.Give_Penalty();
				HackingSound.playhack = 0;
				this.result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
			}
			this.end = true;
		}
		// Setting the bar back to 0 in the same frame stops the roll above from repeating while
		// the result box is showing.
		if (this.end)
		{
			this.HackProgress = 0;
		}
	}

	public void OnGUI()
	{
		GUI.Box(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.425f, Screen.height * 0.2f), string.Empty, this.bossGui);
		GUI.Box(new Rect(Screen.width * 0.55f, Screen.height * 0.37f, Screen.width * 0.425f, Screen.height * 0.4f), string.Empty, this.bossGui);
		GUI.Box(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, this.icon_bg);
		// The icon shows boss or regular, and infiltrated or not, based on the selected slot's
		// flag.
		if (HackTargetPanel.clicked_AF == 9 && HackTargetPanel.PcInfiltrated[9] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), this.text_boss_off, ScaleMode.StretchToFill, true, 10f);
		}
		else if (HackTargetPanel.clicked_AF == 9)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), this.boss_icon, ScaleMode.StretchToFill, true, 10f);
		}
		else if (HackTargetPanel.PcInfiltrated[HackTargetPanel.clicked_AF] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), this.text_pc_off, ScaleMode.StretchToFill, true, 10f);
		}
		else
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.55f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), this.pc_icon, ScaleMode.StretchToFill, true, 10f);
		}
		this.font.fontSize = (int)(Screen.width * 0.03f);
		GUI.Label(new Rect(Screen.width * 0.63f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), this.pcs_name[HackTargetPanel.clicked_AF].ToString(), this.font);
		this.EffectivenessDivisor = Convert.ToSingle(this.PcEfficiencies[HackTargetPanel.clicked_AF]);
		// Example: Efficiency 30 with divisor 46 gives about 0.65, which is in the medium band;
		// with divisor 60 it gives 0.5.
		this.chance = GameVars.Efficiency / this.EffectivenessDivisor;
		if (HackTargetPanel.PcInfiltrated[HackTargetPanel.clicked_AF] == 0)
		{
			this.font2.fontSize = (int)(Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "成功可能" + HackingMinigame2.chance_indicator, this.font2);
			GUI.DrawTexture(new Rect(Screen.width * 0.57f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), this.bar_bg, ScaleMode.StretchToFill, true, 10f);
			// While idle the bar shows the band: below 0.4 is low, 0.4 to 0.75 is medium and above
			// 0.75 is high; during a hack it shows progress instead.
			if (HackTargetPanel.SA_flag0)
			{
				if (!(this.chance >= 0.4f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.575f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), this.bar, ScaleMode.StretchToFill, true, 10f);
					HackingMinigame2.chance_indicator = "低";
				}
				else if (!(this.chance < 0.4f) && !(this.chance > 0.75f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.575f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), this.bar, ScaleMode.StretchToFill, true, 10f);
					HackingMinigame2.chance_indicator = "中";
				}
				else if (!(this.chance <= 0.75f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.575f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), this.bar, ScaleMode.StretchToFill, true, 10f);
					HackingMinigame2.chance_indicator = "高";
				}
			}
			else
			{
				// The bar width is 0.34 of the screen width multiplied by progress, so it grows as
				// HackProgress goes from 0 to 1.
				GUI.DrawTexture(new Rect(Screen.width * 0.575f, Screen.height * 0.51f, Screen.width * (0.34f * this.HackProgress), Screen.height * 0.03f), this.bar, ScaleMode.StretchToFill, true, 10f);
				if (this.SA_flag1)
				{
					this.pisava2.fontSize = (int)(Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), this.hack_txt, this.pisava2);
				}
			}
			this.button.fontSize = (int)(Screen.width * 0.02f);
			// The click counts only while idle, so clicks during an attempt are ignored.
			if (GUI.Button(new Rect(Screen.width * 0.645f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.07f), this.b_txt, this.button) && HackTargetPanel.SA_flag0)
			{
				HackTargetPanel.SA_flag0 = false;
				this.SA_flag1 = false;
				this.b_txt = "开始...";
			}
		}
		else if (HackTargetPanel.PcInfiltrated[HackTargetPanel.clicked_AF] == 1)
		{
			this.font2.fontSize = (int)(Screen.width * 0.025f);
			GUI.Label(new Rect(Screen.width * 0.56f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "已侵入的目标", this.font2);
		}
		else if (HackTargetPanel.clicked_AF >= 8)
		{
			this.font2.fontSize = (int)(Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.57f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "保护很强\n需要手工接入", this.font2);
		}
		GUI.DrawTexture(new Rect(0f, Screen.height - Screen.height * 0.088f, Screen.width, Screen.height * 2), this.bot_bar, ScaleMode.StretchToFill, true, 10f);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height - Screen.height * 0.082f, Screen.width * 0.05f, Screen.height * 0.085f), this.money, ScaleMode.StretchToFill, true, 10f);
		this.font3.fontSize = (int)(Screen.width * 0.03f);
		// The money label reads money or money1 depending on the character count.
		if (GameVars.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.083f, Screen.height - Screen.height * 0.078f, Screen.width * 0.3f, Screen.height * 0.06f), GameVars.money + " $", this.font3);
		}
		else if (GameVars.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400f, 100f), GameVars.money1 + " $", this.font3);
		}
		GameVars.loadingbar = 0;
		if (GUI.Button(new Rect(Screen.width * 0.8f, Screen.height - Screen.height * 0.087f, Screen.width * 0.066f, Screen.height * 0.085f), this.b_back, this.b_back_style))
		{
			GameVars.loadingbar1 = 1;
			// The coroutine waits one second and then loads scene index 1.
			this.StartCoroutine(this.WaitThenLoadLevel());
		}
		if (this.end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), this.box, ScaleMode.StretchToFill, true, 10f);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), this.bg_box, ScaleMode.StretchToFill, true, 10f);
			this.pisava2.fontSize = (int)(Screen.width * 0.025f);
			GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), this.result_txt, this.pisava2);
			if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.725f, Screen.width * 0.2f, Screen.height * 0.075f), "Ok", this.button))
			{
				// This must run before _chance and rand_chance are set to zero below, because it
				// uses the last roll to tell whether the boss was beaten.
				if (HackTargetPanel.clicked_AF == 9 && !(this.rand_chance > this._chance))
				{
					GameVars.bosslevel = 8;
				}
				this.HackProgress = 0;
				HackTargetPanel.SA_flag0 = true;
				this.SA_flag1 = true;
				this.b_txt = "开始进攻";
				this._chance = 0;
				this.rand_chance = 0;
				this.timer = 0;
				this.end = false;
			}
		}
	}

	public System.Collections.IEnumerator WaitThenLoadLevel()
	{
		yield return new WaitForSeconds(1f);
		Application.LoadLevel(1);
	}

	public void Main()
	{
		// Fills the three parallel slot tables; index 9 is the boss, which has the largest
		// divisor, 60.
		this.pcs_req = new int[10] { -1, 0, 1, 2, 3, 4, 5, 6, 7, 8 };
		this.pcs_name = new string[10] { "中等安全\n云", "某黑客的电脑", "图书馆", "中等安全\n云", "非洲旅游公司", "高等安全\n网站", "银行", "警察局", "高等安全云", "非洲搜索\n协会" };
		this.PcEfficiencies = new int[10] { 46, 47, 48, 50, 51, 52, 54, 55, 57, 60 };
	}
}
