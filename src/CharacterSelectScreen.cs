/*
 * Draws a character selection screen with Unity's immediate-mode GUI, rebuilt on every OnGUI pass.
 * Three hero buttons each store a hero name in the static herostyle and set test to 1. Later in
 * the same pass, test being 1 resets the GameVars statics and the saved PlayerPrefs progress to
 * starting values, then calls Application.LoadLevel(1). Font sizes are set from the current screen
 * size on every pass, so the layout follows window resizes. A tekts value of 1 starts a coroutine
 * that shows a hint label and clears tekts after two seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CharacterSelectScreen : MonoBehaviour {
	public GUIStyle buttoni2;
	public GUIStyle button35;
	public int test1;
	/// <summary>
	/// Set to 1 by any hero button. Nothing in this class sets it back, so the name field and the
	/// reset block run again on each later pass while this object exists.
	/// </summary>
	public int test;
	public Texture buttonback;
	public Texture newchar;
	public Texture delete;
	public Texture inputbar;
	public GUIStyle pisava;
	public GUIStyle inputbarus;
	public GUIStyle pisava2;
	public GUIStyle pisava3;
	public GUIStyle pisava4;
	public GUIStyle pisava5;
	/// <summary>
	/// Holds the "policaj" value read at the start of each pass. That read happens before the write
	/// on the next line, so this is the value saved on an earlier pass.
	/// </summary>
	public int policajjj;
	public Texture buttonselect;
	public Texture barbar;
	public Texture bar;
	/// <summary>
	/// The hero grid, its labels and the reset block are drawn only while this is 0. Nothing in
	/// this class assigns it.
	/// </summary>
	public int checking;
	public Texture cancel;
	public Texture back;
	/// <summary>
	/// Set to "trojan", "worm" or "creeper" by the matching hero button. It is static, so it stays
	/// set after LoadLevel changes the scene.
	/// </summary>
	[NonSerialized]
	public static string herostyle = string.Empty;
	[NonSerialized]
	public static object pname;
	[NonSerialized]
	public static object pname1;
	public Texture izberi;
	public Texture izberi1;
	public Texture hero1;
	public Texture hero2;
	public Texture background;
	public Texture back2;
	public Texture locked;
	public Texture play;
	public Texture goback;
	public Texture charnamescreen;
	public Texture redcross;
	/// <summary>
	/// When this is 1, each OnGUI pass starts ShowCharacterHint. The coroutine sets it back to 0.
	/// </summary>
	public int tekts;
	public GUIStyle pisava87;
	public int jure;
	public int x;
	public Texture hero3;
	public Texture virus1;
	public Texture virus2;
	public Texture virus3;
	public GUIStyle font1;
	public GUIStyle font2;
	public GUIStyle font3;
	
	public virtual void OnGUI()
	{
		// The name prompt appears only once a hero has been picked.
		if (this.test == 1) {
			GUI.DrawTexture(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), this.back, ScaleMode.StretchToFill, true, 10f);
			GUI.Label(new Rect((float)Screen.width * 0.33f, (float)(Screen.height / 3), (float)Screen.width * 0.4f, (float)Screen.height * 0.2f), "<size=30>输入角色姓名!</size>", this.pisava4);
			// TextField returns the edited text on every pass, so it must be written back to
			// GameVars.stringToEdit or typing would be lost. The last argument caps input at 8
			// characters.
			GameVars.stringToEdit = GUI.TextField(new Rect((float)Screen.width * 0.3f, (float)Screen.height / 2.7f, (float)Screen.width * 0.4f, (float)Screen.height * 0.15f), GameVars.stringToEdit, 8);
		}
		this.policajjj = PlayerPrefs.GetInt("policaj");
		PlayerPrefs.SetInt("policaj", GameVars.policaj);
		// Font sizes scale with the screen. At a 1920x1080 screen, pisava gets 0.05*1080 = 54 and
		// pisava3 gets 0.03*1080 = 32, after truncation to int.
		this.pisava5.fontSize = (int)((float)Screen.width * 0.07f);
		this.pisava2.fontSize = Screen.width * 2;
		// This assignment runs after the one on the line above and replaces it, so pisava2 ends up
		// at 7% of the screen height.
		this.pisava2.fontSize = (int)((float)Screen.height * 0.07f);
		this.pisava.fontSize = (int)((float)Screen.height * 0.05f);
		this.pisava3.fontSize = (int)((float)Screen.height * 0.03f);
		this.pisava4.fontSize = (int)((float)Screen.height * 0.03f);
		this.pisava87.fontSize = (int)((float)Screen.height * 0.05f);
		GUI.DrawTexture(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), this.background, ScaleMode.StretchToFill, true, 10f);
		// Repeat wrap lets texture coordinates above 1 tile the texture rather than stretch its
		// edge pixels.
		this.back2.wrapMode = TextureWrapMode.Repeat;
		// The texture-coordinate rect sets how many copies fit across the panel. With a 1920-wide
		// screen and a 256-pixel-wide back2, the width is 1920*1.4/256 = 10.5 tiles. Height is
		// worked out the same way with 1.5.
		GUI.DrawTextureWithTexCoords(new Rect((float)Screen.width * 0.17f, (float)Screen.height * 0.1f, (float)Screen.width * 0.7f, (float)Screen.height * 0.8f), this.back2, new Rect(0f, 0f, (float)Screen.width * 1.4f / this.back2.width, (float)Screen.height * 1.5f / this.back2.height));
		if (this.checking == 0) {
			// A fully transparent background colour hides the default button frame, so each hero
			// button shows only its texture. White is restored further down.
			GUI.backgroundColor = new Color(0f, 0f, 0f, 0f);
			// Each hero button is 20% of the screen wide and starts at 20%, 42% and 65% across. A
			// virus picture is drawn on top, inset slightly, after each button.
			if (GUI.Button(new Rect((float)Screen.width * 0.2f, (float)Screen.height / 4.2f, (float)Screen.width * 0.2f, (float)Screen.height * 0.56f), this.hero1)) {
				CharacterSelectScreen.herostyle = "trojan";
				this.test = 1;
			}
			GUI.DrawTexture(new Rect((float)Screen.width * 0.22f, (float)Screen.height / 3.4f, (float)Screen.width * 0.15f, (float)Screen.height * 0.35f), this.virus1, ScaleMode.StretchToFill, true, 10f);
			if (GUI.Button(new Rect((float)Screen.width * 0.42f, (float)Screen.height / 4.2f, (float)Screen.width * 0.2f, (float)Screen.height * 0.56f), this.hero2)) {
				this.test = 1;
				CharacterSelectScreen.herostyle = "worm";
			}
			GUI.DrawTexture(new Rect((float)Screen.width * 0.44f, (float)Screen.height / 3.4f, (float)Screen.width * 0.15f, (float)Screen.height * 0.35f), this.virus2, ScaleMode.StretchToFill, true, 10f);
			if (GUI.Button(new Rect((float)Screen.width * 0.65f, (float)Screen.height / 4.2f, (float)Screen.width * 0.2f, (float)Screen.height * 0.56f), this.hero3)) {
				this.test = 1;
				CharacterSelectScreen.herostyle = "creeper";
			}
			GUI.DrawTexture(new Rect((float)Screen.width * 0.67f, (float)Screen.height / 3.4f, (float)Screen.width * 0.15f, (float)Screen.height * 0.35f), this.virus3, ScaleMode.StretchToFill, true, 10f);
			// These labels are fixed text. The stat digits below are shown per hero but are never
			// read by the reset block.
			GUI.Label(new Rect((float)Screen.width * 0.28f, (float)Screen.height * 0.12f, (float)Screen.width * 0.3f, (float)Screen.height * 0.3f), "人物选择界面", this.pisava2);			
			this.font3.fontSize = (int)((float)Screen.width * 0.02f);
			GUI.Label(new Rect((float)Screen.width * 0.24f, (float)Screen.height * 0.27f, 400f, 100f), "特洛伊木马", this.font3);
			GUI.Label(new Rect((float)Screen.width * 0.23f, (float)Screen.height * 0.62f, 400f, 100f), "覆盖性", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.23f, (float)Screen.height * 0.66f, 400f, 100f), "效能", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.23f, (float)Screen.height * 0.7f, 400f, 100f), "检测能力", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.23f, (float)Screen.height * 0.74f, 400f, 100f), "跟踪能力", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.35f, (float)Screen.height * 0.625f, 400f, 100f), "2 ", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.35f, (float)Screen.height * 0.66f, 400f, 100f), "3", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.35f, (float)Screen.height * 0.7f, 400f, 100f), "2", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.35f, (float)Screen.height * 0.74f, 400f, 100f), "1 ", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.50f, (float)Screen.height * 0.27f, 400f, 100f), "蠕虫", this.font3);
			GUI.Label(new Rect((float)Screen.width * 0.45f, (float)Screen.height * 0.62f, 400f, 100f), "覆盖性", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.45f, (float)Screen.height * 0.66f, 400f, 100f), "效能", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.45f, (float)Screen.height * 0.7f, 400f, 100f), "检测能力", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.45f, (float)Screen.height * 0.74f, 400f, 100f), "跟踪能力", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.57f, (float)Screen.height * 0.625f, 400f, 100f), "1 ", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.57f, (float)Screen.height * 0.66f, 400f, 100f), "5", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.57f, (float)Screen.height * 0.7f, 400f, 100f), "3", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.57f, (float)Screen.height * 0.74f, 400f, 100f), "1 ", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.71f, (float)Screen.height * 0.27f, 400f, 100f), "爬行者", this.font3);
			GUI.Label(new Rect((float)Screen.width * 0.68f, (float)Screen.height * 0.62f, 400f, 100f), "覆盖性", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.68f, (float)Screen.height * 0.66f, 400f, 100f), "效能", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.68f, (float)Screen.height * 0.7f, 400f, 100f), "检测能力", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.68f, (float)Screen.height * 0.74f, 400f, 100f), "跟踪能力", this.font1);
			GUI.Label(new Rect((float)Screen.width * 0.80f, (float)Screen.height * 0.625f, 400f, 100f), "6 ", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.80f, (float)Screen.height * 0.66f, 400f, 100f), "2", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.80f, (float)Screen.height * 0.7f, 400f, 100f), "2", this.font2);
			GUI.Label(new Rect((float)Screen.width * 0.80f, (float)Screen.height * 0.74f, 400f, 100f), "2 ", this.font2);
			// This is reached in the same pass as the button click, so picking a hero resets state
			// and loads level 1 without waiting for a later pass.
			if (this.test == 1) {
				GameVars.moneyreq = 1;
				GameVars.moneyreq1 = 1;
				GameVars.a = 5000;
				cpufan.b = 0;
				GameVars.perksupgraded = 0;
				// All four stats start at 2 whatever hero was chosen. The per-hero digits drawn
				// above do not feed into these values.
				GameVars.Traceability = 2;
				GameVars.Detectability = 2;
				GameVars.Spreadability = 2;
				GameVars.Efficiency = 2;
				GameVars.firstrun = 0;
				GameVars.progression1 = 0;
				GameVars.progression = 0;
				GameVars.money = 0;
				GameVars.Num_Infected = 0;
				GameVars.perk1prog = 0;
				GameVars.perk2prog = 0;
				GameVars.perk3prog = 0;
				GameVars.perk4prog = 0;
				GameVars.perk5prog = 0;
				GameVars.perk6prog = 0;
				GameVars.perk7prog = 0;
				GameVars.perk8prog = 0;
				GameVars.perk9prog = 0;
				GameVars.perk10prog = 0;
				GameVars.perk11prog = 0;
				// The starting continent is set both in GameVars and under the "new_continent"
				// key, so both begin on the same region.
				GameVars.kontinent = "南美";
				GameVars.boss_n_def = 0;
				GameVars.dperk1prog = 0;
				GameVars.dperk2prog = 0;
				GameVars.dperk3prog = 0;
				GameVars.dperk4prog = 0;
				GameVars.dperk5prog = 0;
				GameVars.dperk6prog = 0;
				GameVars.dperk7prog = 0;
				GameVars.dperk8prog = 0;
				// PlayerPrefsX stores booleans and arrays on top of PlayerPrefs. Writing false or
				// empty values here clears flags and lists left by a previous game.
				PlayerPrefsX.SetBool("infected_0_bol", false);
				PlayerPrefsX.SetBool("infected_1_bol", false);
				PlayerPrefsX.SetBool("infected_2_bol", false);
				PlayerPrefsX.SetBool("infected_3_bol", false);
				PlayerPrefsX.SetBool("infected_4_bol", false);
				PlayerPrefsX.SetBool("infected_5_bol", false);
				PlayerPrefsX.SetBool("money_0_bol", false);
				PlayerPrefsX.SetBool("money_1_bol", false);
				PlayerPrefsX.SetBool("money_2_bol", false);
				PlayerPrefsX.SetBool("money_3_bol", false);
				PlayerPrefs.SetString("new_continent", "SAmerica");
				PlayerPrefsX.SetBool("rate_0_bol", false);
				PlayerPrefsX.SetBool("rate_1_bol", false);
				PlayerPrefsX.SetBool("fbi_news_0_bol", false);
				PlayerPrefsX.SetBool("fbi_news_1_bol", false);
				PlayerPrefsX.SetBool("fbi_news_2_bol", false);
				PlayerPrefsX.SetBool("fbi_news_3_bol", false);
				PlayerPrefsX.SetBool("fbi_news_4_bol", false);
				PlayerPrefsX.SetBool("fbi_news_5_bol", false);
				string[] val = new string[0];
				PlayerPrefsX.SetStringArray("news_list_txt", val);
				string[] val2 = new string[0];
				PlayerPrefsX.SetStringArray("news_list_titles", val2);
				int[] val3 = new int[0];
				PlayerPrefsX.SetIntArray("news_list_red", val3);
				// One empty array is passed for all twelve PIKE x/y keys. This clears every saved
				// coordinate list.
				float[] val4 = new float[0];
				PlayerPrefsX.SetFloatArray("PIKE0_x", val4);
				PlayerPrefsX.SetFloatArray("PIKE0_y", val4);
				PlayerPrefsX.SetFloatArray("PIKE1_x", val4);
				PlayerPrefsX.SetFloatArray("PIKE1_y", val4);
				PlayerPrefsX.SetFloatArray("PIKE2_x", val4);
				PlayerPrefsX.SetFloatArray("PIKE2_y", val4);
				PlayerPrefsX.SetFloatArray("PIKE3_x", val4);
				PlayerPrefsX.SetFloatArray("PIKE3_y", val4);
				PlayerPrefsX.SetFloatArray("PIKE4_x", val4);
				PlayerPrefsX.SetFloatArray("PIKE4_y", val4);
				PlayerPrefsX.SetFloatArray("PIKE5_x", val4);
				PlayerPrefsX.SetFloatArray("PIKE5_y", val4);
				// New int arrays are zero-filled, so each region key gets all zeros. The lengths
				// are 10, 15, 10, 10, 12 and 13, in the order of the SA, NA, AF, AU, AS and EU
				// keys below.
				int[] val5 = new int[10];
				int[] val6 = new int[15];
				int[] val7 = new int[10];
				int[] val8 = new int[10];
				int[] val9 = new int[12];
				int[] val10 = new int[13];
				PlayerPrefs.SetInt("unread_newsss", 0);
				PlayerPrefs.SetInt("bosses_defeated", 0);
				PlayerPrefsX.SetIntArray("SA_inf", val5);
				PlayerPrefsX.SetIntArray("NA_inf", val6);
				PlayerPrefsX.SetIntArray("AF_inf", val7);
				PlayerPrefsX.SetIntArray("AU_inf", val8);
				PlayerPrefsX.SetIntArray("AS_inf", val9);
				PlayerPrefsX.SetIntArray("EU_inf", val10);
				// This is the last step, so every value above is written before the scene changes.
				Application.LoadLevel(1);
			}
			// Restores the opaque white background colour so GUI drawn after the hero grid gets
			// normal button backgrounds.
			GUI.backgroundColor = new Color(1f, 1f, 1f, 1f);
		}
		// Both saved names are re-read on every pass, whatever branch ran, so the statics track
		// whatever PlayerPrefs holds.
		CharacterSelectScreen.pname = PlayerPrefs.GetString("name");
		CharacterSelectScreen.pname1 = PlayerPrefs.GetString("name1");
		GUI.backgroundColor = new Color(1f, 1f, 1f, 1f);
		this.buttoni2.fontSize = (int)((float)Screen.width * 0.018f);
		// A new coroutine starts on each pass while tekts is 1. The first one to finish its
		// two-second wait clears tekts, which stops further starts.
		if (this.tekts == 1) {
			StartCoroutine(this.ShowCharacterHint());
		}
	}
	
	/// <summary>
	/// The first step runs inside StartCoroutine during OnGUI, so the label is drawn in that pass.
	/// After the two-second wait it only clears tekts, so the label shows while passes keep
	/// starting new coroutines.
	/// </summary>
	public virtual IEnumerator ShowCharacterHint()
	{
		GUI.Label(new Rect((float)Screen.width * 0.4f, (float)Screen.height / 1.7f, 400f, 100f), "<color=white><size=30>请先建立你的角色</size></color>");
		yield return new WaitForSeconds(2);
		this.tekts = 0;
	}
	
	public virtual void Main()
	{
	}
}
