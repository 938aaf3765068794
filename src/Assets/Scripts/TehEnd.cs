/*
 * Shows the end-of-game screen and resets the saved game when the player leaves it. OnGUI redraws
 * every frame: a framed background, a tiled header with an outlined title, the body text and one
 * button. A win shows two pages, the victory text and then credits, with flag1 recording that the
 * first page was dismissed; a loss shows one page. Leaving resets GameVars and PlayerPrefs to
 * fixed starting values and loads scene index 2.
 */
using UnityEngine;

[System.Serializable]
public class TehEnd : MonoBehaviour
{
	public GUIStyle endStyle_tittle;
	public GUIStyle endStyle;
	public Texture2D greenBox;
	public Texture2D greenerBox;
	public string tittle_text = string.Empty;
	public string end_text = string.Empty;
	public Texture2D back;
	/// <summary>
	/// Set when the winning page's button is pressed, switching the win flow to the credits page.
	/// </summary>
	public bool flag1;
	public string btn_txt = string.Empty;
	public GUIStyle btn_style;

	void OnGUI()
	{
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), greenBox, ScaleMode.StretchToFill, true, 10.0f);
		GUI.DrawTexture(new Rect(Screen.width * 0.025f, Screen.height * 0.03f, Screen.width * 0.95f, Screen.height * 0.94f), greenerBox, ScaleMode.StretchToFill, true, 10.0f);

		// Texts are reassigned on every OnGUI call, so these branches decide what each frame
		// shows.
		if (GameVars.win && !flag1)
		{
			tittle_text = "Congratulations!";
			end_text = "你感染了一些全球防备最完善的网络和服务器，你已经达成了UL71M473 H4XX0R。\n换句话说你通关了。";
			btn_txt = "继续";
		}
		else
		{
			// With win true and flag1 set, neither branch runs, so the credits text assigned on
			// the button press stays on screen.
			if (!(GameVars.win == true))
			{
				tittle_text = "监狱生活开始";
				end_text = "你听到了一声巨响。\n哪能是谁呢？\n\nFBI侵入了你的家逮捕了你。你的黑客生涯结束，监狱生涯开始。记住不要捡肥皂。";
				btn_txt = "回到主菜单";
			}
		}

		(back).wrapMode = TextureWrapMode.Repeat;
		// The Repeat wrap mode set just before makes texture coordinates above 1 tile the image.
		// The coordinate size is the tile count: a 1280x720 screen with a 64x64 image gives
		// 1280*0.63/64 = 12.6 tiles across and 720*0.13/64 ≈ 1.46 down.
		GUI.DrawTextureWithTexCoords(new Rect(Screen.width * 0.025f, Screen.height * 0.03f, Screen.width * 0.95f, Screen.height * 0.2f), back, new Rect(0, 0, Screen.width * 0.630f / back.width, Screen.height * 0.13f / back.height));
		// The title is drawn with a black outline around the style's own text colour.
		DrawOutline(new Rect(0, Screen.height * 0.07f, Screen.width, 1000), tittle_text, endStyle_tittle, Color.black);

		GUI.Label(new Rect(Screen.width * 0.15f, Screen.height * 0.35f, Screen.width * 0.7f, Screen.height), end_text, endStyle);
		// The press is detected in the same OnGUI pass that draws the button.
		if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height * 0.85f, Screen.width * 0.2f, Screen.height * 0.1f), btn_txt, btn_style))
		{
			// The first press after a win swaps in the credits page instead of leaving the screen.
			if (GameVars.win && !flag1)
			{
				flag1 = true;
				btn_txt = "回到主菜单";
				tittle_text = "游戏主创";
				end_text = "\nProgramming: Ivan Novak\nPogramming: Marko Horvat\nGraphics: anonymous\n \n\nStudioPR|Demo d.o.o";
			}
			else
			{
				// Sets the listed GameVars values, and cpufan.b, to fixed values; the continent
				// goes back to "南美" and win to false so the next game starts unwon.
				GameVars.moneyreq = 1;
				GameVars.moneyreq1 = 1;
				GameVars.a = 5000;
				cpufan.b = 0;
				GameVars.perksupgraded = 0;
				GameVars.Traceability = 2;
				GameVars.Detectability = 2;
				GameVars.Spreadability = 2;
				GameVars.Efficiency = 2;
				GameVars.firstrun = 0;
				GameVars.fbi = 0;
				GameVars.progression1 = 0;
				GameVars.progression = 0;
				GameVars.mask = 0;
				GameVars.news_notread = 0;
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
				GameVars.win = false;

				// All saved keys are wiped first, then the values below are written so later reads
				// find these keys present with false, empty or zero values.
				PlayerPrefs.DeleteAll();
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
				PlayerPrefsX.SetBool("money_4_bol", false);
				PlayerPrefs.SetString("new_continent", "SAmerica");
				PlayerPrefsX.SetBool("hardware_0_bol", false);
				PlayerPrefsX.SetBool("rate_0_bol", false);
				PlayerPrefsX.SetBool("rate_1_bol", false);
				PlayerPrefsX.SetBool("fbi_news_0_bol", false);
				PlayerPrefsX.SetBool("fbi_news_1_bol", false);
				PlayerPrefsX.SetBool("fbi_news_2_bol", false);
				PlayerPrefsX.SetBool("fbi_news_3_bol", false);
				PlayerPrefsX.SetBool("fbi_news_4_bol", false);
				PlayerPrefsX.SetBool("fbi_news_5_bol", false);
				PlayerPrefsX.SetStringArray("news_list_txt", new string[0]);
				PlayerPrefsX.SetStringArray("news_list_titles", new string[0]);
				PlayerPrefsX.SetIntArray("news_list_red", new int[0]);
				float[] b = new float[0];
				PlayerPrefs.DeleteKey("PIKE0_x");
				PlayerPrefs.DeleteKey("PIKE0_y");
				PlayerPrefs.DeleteKey("PIKE1_x");
				PlayerPrefs.DeleteKey("PIKE1_y");
				PlayerPrefs.DeleteKey("PIKE2_x");
				PlayerPrefs.DeleteKey("PIKE2_y");
				PlayerPrefs.DeleteKey("PIKE3_x");
				PlayerPrefs.DeleteKey("PIKE3_y");
				PlayerPrefs.DeleteKey("PIKE4_x");
				PlayerPrefs.DeleteKey("PIKE4_y");
				PlayerPrefs.DeleteKey("PIKE5_x");
				PlayerPrefs.DeleteKey("PIKE5_y");
				// Per-continent infection arrays are saved as zeros; their lengths (10, 15, 10,
				// 10, 12, 13) fix how many entries each region's saved array holds.
				int[] c = new int[10];
				int[] d = new int[15];
				int[] e = new int[10];
				int[] f = new int[10];
				int[] g = new int[12];
				int[] h = new int[13];
				PlayerPrefs.SetInt("unread_newsss", 0);
				PlayerPrefs.SetInt("bosses_defeated", 0);
				PlayerPrefsX.SetIntArray("SA_inf", c);
				PlayerPrefsX.SetIntArray("NA_inf", d);
				PlayerPrefsX.SetIntArray("AF_inf", e);
				PlayerPrefsX.SetIntArray("AU_inf", f);
				PlayerPrefsX.SetIntArray("AS_inf", g);
				PlayerPrefsX.SetIntArray("EU_inf", h);
				// Replaces the money = 0 set above, so the next game starts with 150.
				GameVars.money = 150;
				// Loads the scene at build index 2 once the reset is complete.
				Application.LoadLevel(2);
			}
		}
	}

	/// <summary>
	/// Draws an outline by rendering the text four times in outColor, shifted one pixel left,
	/// right, up and down, then once in the style's own colour at the original position. GUIStyle
	/// is a reference type, so the colour change reaches the caller's style; restoring textColor at
	/// the end is what hands it back unchanged.
	/// </summary>
	public virtual void DrawOutline(Rect position, string text, GUIStyle style, Color outColor)
	{
		var backupStyle = style;
		Color textColor = style.normal.textColor;
		style.normal.textColor = outColor;
		// The offsets go x-1, x+1, back to x, then y-1, y+1, back to y, leaving position at its
		// original value for the final draw.
		position.x--;
		GUI.Label(position, text, style);
		position.x += 2;
		GUI.Label(position, text, style);
		position.x--;
		position.y--;
		GUI.Label(position, text, style);
		position.y += 2;
		GUI.Label(position, text, style);
		position.y--;
		style.normal.textColor = textColor;
		GUI.Label(position, text, style);
		style = backupStyle;
	}
}
