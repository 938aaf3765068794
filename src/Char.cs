/*
 * Draws a character-selection screen with Unity's immediate-mode GUI, rebuilt on every OnGUI pass
 * from a few int flags kept on the component. Picking one of three heroes stores its style in
 * herostyle. If GameVars.firstrun is nonzero, note is set and a dialog warns that progress will be
 * lost; otherwise test is set at once. While checking is 0 and test is 1, a block resets GameVars
 * fields and PlayerPrefs to new-game defaults, gives 150 money and loads scene 8.
 */
using UnityEngine;
using System.Collections;
public class Char : MonoBehaviour {
	public GUIStyle buttoni2;
	public GUIStyle button35;
	public GUIStyle gumbek;
	public int test1;
	/// <summary>
	/// Set to 1 by the dialog's OK button, or by a hero pick when firstrun is 0. The name field and
	/// the reset block both key off it.
	/// </summary>
	public int test;
	public Texture2D news_boxB;
	public Texture2D news_boxB2;
	/// <summary>
	/// 1 while the lose-progress dialog is shown; the cancel button puts it back to 0.
	/// </summary>
	public int note;
	/// <summary>
	/// Static, so the chosen style ("trojan", "worm" or "creeper") keeps its value after
	/// Application.LoadLevel swaps out this component's scene.
	/// </summary>
	public static string herostyle = "";
	public Texture buttonback;
	public Texture newchar;
	public Texture delete;
	public Texture inputbar;
	public GUIStyle pisava;
	public GUIStyle inputbarus;
	public GUIStyle fontfont;
	public GUIStyle pisava2;
	public GUIStyle pisava3;
	public GUIStyle pisava4;
	public GUIStyle pisava5;
	public int policajjj;
	public Texture buttonselect;
	public Texture barbar;
	public Texture bar;
	/// <summary>
	/// Only the value 0 draws the hero buttons and runs the reset. No code in this class changes
	/// it.
	/// </summary>
	public int checking;
	public Texture cancel;
	public Texture back;
	public static object pname;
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
	/// While this is 1, every OnGUI pass starts characternotice, which sets it back to 0 after two
	/// seconds.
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
	void	OnGUI (){
		// Immediate-mode GUI paints in call order, so the full-screen textures drawn later in the
		// same pass cover this dialog.
		if(note == 1){
			gumbek.fontSize= (int)(Screen.width*0.02f);
			GUI.DrawTexture(new Rect(Screen.width*0.28f,Screen.height*0.335f,Screen.width*0.5f,Screen.height*0.41f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
			GUI.DrawTexture(new Rect(Screen.width*0.29f,Screen.height*0.35f,Screen.width*0.48f,Screen.height*0.38f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
			if(GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.56f), "OK", gumbek)){
				test = 1;
			}
			if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.56f), "取消", gumbek)){
				note = 0;
			}
			GUI.Label(new Rect(Screen.width*0.33f,Screen.height*0.35f,Screen.width*0.4f,Screen.height*0.3f), "你的当前进度将丢失。确定么？", fontfont);
		}
		// The text field caps input at 8 characters and writes each edit straight back into
		// GameVars.stringToEdit.
		if(test == 1){
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), back, ScaleMode.StretchToFill, true, 10.0f);
			GUI.Label(new Rect(Screen.width*0.33f,Screen.height / 3,Screen.width*0.4f,Screen.height*0.2f), "<size=30>输入角色姓名!</size>", pisava4);
			GameVars.stringToEdit = GUI.TextField(new Rect(Screen.width*0.3f,(Screen.height / 2.7f),Screen.width*0.4f,Screen.height*0.15f), GameVars.stringToEdit, 8);
		}
		// The key is read before it is overwritten, so policajjj holds the value saved on the
		// previous pass, not the current GameVars.policaj.
		policajjj = PlayerPrefs.GetInt("policaj");
		PlayerPrefs.SetInt("policaj",GameVars.policaj);
		// Font sizes are recomputed each pass from the screen size so text tracks the window; at a
		// height of 1080, pisava gets (int)(1080*0.05) = 54.
		pisava5.fontSize= (int)(Screen.width*0.07f);
		pisava2.fontSize = Screen.width*2;
		pisava2.fontSize= (int)(Screen.height*0.07f);
		pisava.fontSize= (int)(Screen.height*0.05f);
		pisava3.fontSize= (int)(Screen.height*0.03f);
		pisava4.fontSize= (int)(Screen.height*0.03f);
		pisava87.fontSize= (int)(Screen.height*0.05f);
		font2.fontSize= (int)(Screen.height*0.03f);
		font1.fontSize= (int)(Screen.height*0.03f);
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background, ScaleMode.StretchToFill, true, 10.0f);
		// Repeat wrapping plus texture coordinates above 1 tile back2 across the panel: a
		// 1920-wide screen and a 512-pixel texture give 1920*1.4/512 = 5.25 repeats horizontally.
		back2.wrapMode = TextureWrapMode.Repeat;
		GUI.DrawTextureWithTexCoords(new Rect(Screen.width*0.11f,Screen.height*0.1f,Screen.width*0.8f,Screen.height*0.8f), back2, new Rect(0,0,Screen.width*1.4f / back2.width,Screen.height*1.5f / back2.height));
		if(checking == 0){
			// A transparent background leaves only the hero textures visible on the buttons;
			// opaque white is restored at the end of this block.
			GUI.backgroundColor = new Color(0,0,0,0);
			// The three hero columns are 0.26 wide and start at 0.12, 0.38 and 0.64, so together
			// they span 12% to 90% of the screen width.
			if(GUI.Button(new Rect(Screen.width*0.12f,Screen.height / 4.9f,Screen.width*0.26f,Screen.height*0.73f), hero1)){
				herostyle = "trojan";
				// A nonzero firstrun means a game is in progress, so the player must confirm
				// before the reset erases it.
				if(GameVars.firstrun != 0){
					note = 1;
				}
				else{
					test = 1;
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.38f,Screen.height / 4.9f,Screen.width*0.26f,Screen.height*0.73f), hero2)){
				herostyle = "worm";
				if(GameVars.firstrun != 0){
					note = 1;
				}
				else{
					test = 1;
				}
			}
			if(GUI.Button(new Rect(Screen.width*0.64f,Screen.height / 4.9f,Screen.width*0.26f,Screen.height*0.73f), hero3)){
				herostyle = "creeper";
				if(GameVars.firstrun != 0){
					note = 1;
				}
				else{
					test = 1;
				}
			}
			GUI.Label(new Rect(Screen.width*0.26f,Screen.height*0.12f,Screen.width*0.3f,Screen.height*0.3f), "人物选择界面", pisava2);
			font3.fontSize= (int)(Screen.width*0.02f);
			if(note == 1){
				gumbek.fontSize= (int)(Screen.width*0.02f);
				GUI.DrawTexture(new Rect(Screen.width*0.28f,Screen.height*0.335f,Screen.width*0.5f,Screen.height*0.41f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
				GUI.DrawTexture(new Rect(Screen.width*0.29f,Screen.height*0.35f,Screen.width*0.48f,Screen.height*0.38f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
				if(GUI.Button(new Rect(Screen.width*0.6f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.56f), "OK", gumbek)){
					test = 1;
				}
				if(GUI.Button(new Rect(Screen.width*0.26f,Screen.height*0.4f,Screen.width*0.2f,Screen.height*0.56f), "取消", gumbek)){
					note = 0;
				}
				GUI.Label(new Rect(Screen.width*0.33f,Screen.height*0.35f,Screen.width*0.4f,Screen.height*0.3f), "你的当前进度将丢失。确定么？", fontfont);
			}
			// The top-left back button returns to scene index 0.
			if(GUI.Button(new Rect(Screen.width * 0,Screen.height * 0,Screen.width*0.07f,Screen.height*0.1f), buttonback)){
				Application.LoadLevel(0);
			}
			if(test == 1){
				// Returns the run's counters and stats to their starting values. GameVars.a is the
				// divisor cpufan uses for racunplus, and cpufan.b is its subtrahend.
				GameVars.moneyreq=1;
				GameVars.moneyreq1=1;
				GameVars.a = 5000;
				cpufan.b = 0;
				GameVars.perksupgraded=0;
				GameVars.Traceability = 2;
				GameVars.Detectability= 2;
				GameVars.Spreadability = 2;
				GameVars.Efficiency= 2;
				GameVars.firstrun= 0;
				GameVars.fbi= 0;
				GameVars.progression1= 0;
				GameVars.progression= 0;
				GameVars.mask= 0;
				GameVars.news_notread= 0;
				GameVars.money= 0;
				GameVars.Num_Infected=0;
				GameVars.perk1prog=0;
				GameVars.perk2prog=0;
				GameVars.perk3prog=0;
				GameVars.perk4prog=0;
				GameVars.perk5prog=0;
				GameVars.perk6prog=0;
				GameVars.perk7prog=0;
				GameVars.perk8prog=0;
				GameVars.perk9prog=0;
				GameVars.perk10prog=0;
				GameVars.perk11prog=0;
				GameVars.kontinent= "南美";
				GameVars.boss_n_def =0;
				GameVars.dperk1prog=0;
				GameVars.dperk2prog=0;
				GameVars.dperk3prog=0;
				GameVars.dperk4prog=0;
				GameVars.dperk5prog=0;
				GameVars.dperk6prog=0;
				GameVars.dperk7prog=0;
				GameVars.dperk8prog=0;
				
				// Wipes every saved key, then writes the flags and arrays below with explicit
				// defaults so later reads find false, empty or zeroed values.
				PlayerPrefs.DeleteAll();
				PlayerPrefsX.SetBool("infected_0_bol",false);
				PlayerPrefsX.SetBool("infected_1_bol",false);
				PlayerPrefsX.SetBool("infected_2_bol",false);
				PlayerPrefsX.SetBool("infected_3_bol",false);
				PlayerPrefsX.SetBool("infected_4_bol",false);
				PlayerPrefsX.SetBool("infected_5_bol",false);
				PlayerPrefsX.SetBool("money_0_bol",false);
				PlayerPrefsX.SetBool("money_1_bol",false);
				PlayerPrefsX.SetBool("money_2_bol",false);
				PlayerPrefsX.SetBool("money_3_bol",false);
				PlayerPrefsX.SetBool("money_4_bol",false);
				
				// Kept in step with GameVars.kontinent, which is set to South America above.
				PlayerPrefs.SetString("new_continent","SAmerica");
				PlayerPrefsX.SetBool("hardware_0_bol",false);
				PlayerPrefsX.SetBool("rate_0_bol",false);
				PlayerPrefsX.SetBool("rate_1_bol",false);
				
				PlayerPrefsX.SetBool("fbi_news_0_bol",false);
				PlayerPrefsX.SetBool("fbi_news_1_bol",false);
				PlayerPrefsX.SetBool("fbi_news_2_bol",false);
				PlayerPrefsX.SetBool("fbi_news_3_bol",false);
				PlayerPrefsX.SetBool("fbi_news_4_bol",false);
				PlayerPrefsX.SetBool("fbi_news_5_bol",false);
				
				PlayerPrefsX.SetStringArray("news_list_txt", new string[0] );
				PlayerPrefsX.SetStringArray("news_list_titles", new string[0] );
				PlayerPrefsX.SetIntArray("news_list_red", new int[0] );
				
				float[] tt = new float[0] ;
				
				PlayerPrefs.DeleteKey("PIKE0_x");PlayerPrefs.DeleteKey("PIKE0_y");
				PlayerPrefs.DeleteKey("PIKE1_x");PlayerPrefs.DeleteKey("PIKE1_y");
				PlayerPrefs.DeleteKey("PIKE2_x");PlayerPrefs.DeleteKey("PIKE2_y");
				PlayerPrefs.DeleteKey("PIKE3_x");PlayerPrefs.DeleteKey("PIKE3_y");
				PlayerPrefs.DeleteKey("PIKE4_x");PlayerPrefs.DeleteKey("PIKE4_y");
				PlayerPrefs.DeleteKey("PIKE5_x");PlayerPrefs.DeleteKey("PIKE5_y");
				
				// New int arrays are zero-filled, so each region's saved array starts as that many
				// zeros: 10, 15, 10, 10, 12 and 13 entries.
				int[] SA_inf = new int[10];
				int[] NA_inf = new int[15];
				int[] AF_inf = new int[10];
				int[] AU_inf = new int[10];
				int[] AS_inf = new int[12];
				int[] EU_inf = new int[13];
				
				PlayerPrefs.SetInt("unread_newsss", 0);
				PlayerPrefs.SetInt("bosses_defeated",0);
				PlayerPrefsX.SetIntArray("SA_inf", SA_inf);
				PlayerPrefsX.SetIntArray("NA_inf", NA_inf);
				PlayerPrefsX.SetIntArray("AF_inf", AF_inf);
				PlayerPrefsX.SetIntArray("AU_inf", AU_inf);
				PlayerPrefsX.SetIntArray("AS_inf", AS_inf);
				PlayerPrefsX.SetIntArray("EU_inf", EU_inf);
				
				// Money is zeroed with the other fields above and then set here, so a new game
				// starts with 150.
				GameVars.money=150;
				
				Application.LoadLevel(8);
			}
			GUI.backgroundColor = new Color(1,1,1,1);
		}
		// Both saved names are re-read on every pass into the static object fields, so they follow
		// any change to PlayerPrefs.
		pname = PlayerPrefs.GetString("name");
		pname1 = PlayerPrefs.GetString("name1");
		GUI.backgroundColor = new Color(1,1,1,1);
		buttoni2.fontSize= (int)(Screen.width*0.018f);
		if(tekts == 1){
			StartCoroutine(characternotice());
		}
	}
	/// <summary>
	/// The label is drawn only in the coroutine's first step. After the two-second wait, clearing
	/// tekts stops OnGUI from starting further copies.
	/// </summary>
	public IEnumerator characternotice (){
		GUI.Label(new Rect(Screen.width*0.4f,Screen.height / 1.7f,400,100), "<color=white><size=30>请先建立你的角色</size></color>");
		yield return new WaitForSeconds(2);
		tekts = 0;
	}
}
