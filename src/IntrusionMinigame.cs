/*
 * Runs a screen where the player picks one of ten targets (PC targets 0–8, boss at 9), starts a
 * timed intrusion and gets one random success roll. The shared static index clicked_AF and the
 * static CompromisedFlags array carry the state: the flags are loaded under "AF_inf" in Start and
 * saved again on each success. Update marks compromised targets, moves the highlight onto the
 * chosen one, runs the start-up delay and progress bar, and settles the roll when progress reaches
 * 1. OnGUI draws the panel and works out chance, which Update reads. Its button starts the attack,
 * and the Ok button in the result box resets everything for another try.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class IntrusionMinigame : MonoBehaviour {
/// <summary>
/// Index of the chosen target: 0–8 are PCs and 9 is the boss. In Update, any other value hides the
/// highlight, but OnGUI indexes CompromisedFlags, pcs_name and PcEfficiencies with it on every
/// pass.
/// </summary>
[System.NonSerialized]
public static int clicked_AF = 0;
/// <summary>
/// Filled in Main; pcs_name gives the label drawn for the chosen target.
/// </summary>
public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();
public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();
/// <summary>
/// Per-target divisor: OnGUI divides GameVars.Efficiency by the entry at clicked_AF to get chance.
/// </summary>
public UnityScript.Lang.Array PcEfficiencies = new UnityScript.Lang.Array();
/// <summary>
/// One entry per target, where 1 means compromised. It is static, so all instances share it, and it
/// is written to PlayerPrefsX under "AF_inf" after each success.
/// </summary>
[System.NonSerialized]
public static int[] CompromisedFlags = new int[10];
/// <summary>
/// True while idle, when the start button works. False from the click until Ok is pressed in the
/// result box.
/// </summary>
[System.NonSerialized]
public static bool SA_flag0 = true;
/// <summary>
/// Seconds of start-up delay counted by timer before progress begins.
/// </summary>
public int time = 3;
public GUIStyle buttoni2;
public object tekst;
public float timer;
public string b_txt = "开始攻击";
/// <summary>
/// False only during the start-up delay. Update sets it back to true once timer reaches time, and
/// the progress text is shown only while it is true.
/// </summary>
public bool SA_flag1 = true;
public bool SA_flag2 = true;
/// <summary>
/// Progress from 0 to 1. Reaching 1 triggers the roll in Update.
/// </summary>
public float HackProgress;
/// <summary>
/// chance as a percentage capped at 90. It stays set until Ok is pressed so the result box can tell
/// whether the roll succeeded.
/// </summary>
public float _chance;
/// <summary>
/// Roll from Random.Range(0,100), which gives 0 to 99.
/// </summary>
public int rand_chance;
/// <summary>
/// Float cursor into GameVars.hack_txt_array. It rises 20 per second and goes back to 0 once it
/// passes 40.
/// </summary>
public float hack_txt_n;
public string hack_txt = "";
/// <summary>
/// Ratio recomputed on each OnGUI pass and read by Update when the roll is made.
/// </summary>
public float chance;
public GUIStyle font2;
public GUIStyle button;
public GUIStyle pisava2;
public int target = -1;
public string result_txt = "";
public Texture2D bar_bg;
public Texture2D bar;
public GUIStyle font;
public Texture2D bg_box;
public Texture2D box;
/// <summary>
/// True from the roll until Ok. While true it blocks progress and keeps HackProgress at 0, so the
/// roll is made only once.
/// </summary>
public bool end = false;
public float EfficiencyDivisor;
public GUIStyle bossGui;
public GUIStyle icon_bg;
public Texture2D pc_icon;
public Texture2D boss_icon;
public Texture2D text_boss_off;
public Texture2D text_pc_off;
/// <summary>
/// Highlight object that Update moves onto the chosen target and scales.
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
public GameObject BossTarget;
public Texture2D bot_bar;
public Texture2D money;
public GUIStyle font3;
public Texture b_back;
public GUIStyle b_back_style;
public Sprite boss_off;
public Sprite off_spr;
/// <summary>
/// Normal scale of every target. The chosen one is drawn at 0.23 instead.
/// </summary>
public Vector3 org = new Vector3(0.15f, 0.15f, 1);

/// <summary>
/// Loads the saved flags, passing 0 as the default value and 10 as the default length.
/// </summary>
void Start () {
GameVars.testingcont = 1;
CompromisedFlags = PlayerPrefsX.GetIntArray("AF_inf" , 0 , 10);

}

void Update () {
// While the boss stays compromised, the continent is set to Australia on every frame.
if(CompromisedFlags[9] == 1)
	{
	GameVars.kontinent = "Australia";
	}
	int qq;
// Runs every frame, so each compromised target keeps its off sprite. Index 9 uses the boss sprite
// and 0–8 use the PC sprite.
for (int i = 0; i < CompromisedFlags.Length; i++) {
		if (CompromisedFlags[i] == 1)
			{
			qq = i;
if(qq == 0)
	{
	PcTarget0.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 1)
	{
	PcTarget1.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 2)
	{
	PcTarget2.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 3)
	{
	PcTarget3.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 4)
	{
	PcTarget4.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 5)
	{
	PcTarget5.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 6)
	{
	PcTarget6.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 7)
	{
	PcTarget7.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 8)
	{
	PcTarget8.GetComponent<SpriteRenderer>().sprite = off_spr;
	}
else if(qq == 9)
	{
	BossTarget.GetComponent<SpriteRenderer>().sprite = boss_off;
	}
}
}

// Each branch below scales the chosen target up to 0.23, resets the other nine to org, and moves
// the highlight to the target's x and y while keeping its own z.
int aroa = clicked_AF;

if(aroa == 0)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
// Vector3 is a struct and transform.position returns a copy, so each axis is changed on a local
// copy and written back.
float a_0 = PcTarget0.transform.position.x;
Vector3 a1_0 = selected.transform.position;
a1_0.x = a_0;
selected.transform.position = a1_0;
float b_0 = PcTarget0.transform.position.y;
Vector3 b1_0 = selected.transform.position;
b1_0.y = b_0;
selected.transform.position = b1_0;
}
else if(aroa == 1)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
float a_1 = PcTarget1.transform.position.x;
Vector3 a1_1 = selected.transform.position;
a1_1.x = a_1;
selected.transform.position = a1_1;
float b_1 = PcTarget1.transform.position.y;
Vector3 b1_1 = selected.transform.position;
b1_1.y = b_1;
selected.transform.position = b1_1;
}
else if(aroa == 2)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
float a_2 = PcTarget2.transform.position.x;
Vector3 a1_2 = selected.transform.position;
a1_2.x = a_2;
selected.transform.position = a1_2;
float b_2 = PcTarget2.transform.position.y;
Vector3 b1_2 = selected.transform.position;
b1_2.y = b_2;
selected.transform.position = b1_2;
}
else if(aroa == 3)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
float a_3 = PcTarget3.transform.position.x;
Vector3 a1_3 = selected.transform.position;
a1_3.x = a_3;
selected.transform.position = a1_3;
float b_3 = PcTarget3.transform.position.y;
Vector3 b1_3 = selected.transform.position;
b1_3.y = b_3;
selected.transform.position = b1_3;
}
else if(aroa == 4)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
float a_4 = PcTarget4.transform.position.x;
Vector3 a1_4 = selected.transform.position;
a1_4.x = a_4;
selected.transform.position = a1_4;
float b_4 = PcTarget4.transform.position.y;
Vector3 b1_4 = selected.transform.position;
b1_4.y = b_4;
selected.transform.position = b1_4;
}
else if(aroa == 5)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
float a_5 = PcTarget5.transform.position.x;
Vector3 a1_5 = selected.transform.position;
a1_5.x = a_5;
selected.transform.position = a1_5;
float b_5 = PcTarget5.transform.position.y;
Vector3 b1_5 = selected.transform.position;
b1_5.y = b_5;
selected.transform.position = b1_5;
}
else if(aroa == 6)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
float a_6 = PcTarget6.transform.position.x;
Vector3 a1_6 = selected.transform.position;
a1_6.x = a_6;
selected.transform.position = a1_6;
float b_6 = PcTarget6.transform.position.y;
Vector3 b1_6 = selected.transform.position;
b1_6.y = b_6;
selected.transform.position = b1_6;
}
else if(aroa == 7)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
float a_7 = PcTarget7.transform.position.x;
Vector3 a1_7 = selected.transform.position;
a1_7.x = a_7;
selected.transform.position = a1_7;
float b_7 = PcTarget7.transform.position.y;
Vector3 b1_7 = selected.transform.position;
b1_7.y = b_7;
selected.transform.position = b1_7;
}
else if(aroa == 8)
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
BossTarget.transform.localScale = org;
selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
float a_8 = PcTarget8.transform.position.x;
Vector3 a1_8 = selected.transform.position;
a1_8.x = a_8;
selected.transform.position = a1_8;
float b_8 = PcTarget8.transform.position.y;
Vector3 b1_8 = selected.transform.position;
b1_8.y = b_8;
selected.transform.position = b1_8;
}
else if(aroa == 9)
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
BossTarget.transform.localScale = new Vector3(0.23f, 0.23f, 1);
// The boss gets a larger highlight (5) than the PCs (about 2.2).
selected.transform.localScale = new Vector3(5, 5, 1);
float a_9 = BossTarget.transform.position.x;
Vector3 a1_9 = selected.transform.position;
a1_9.x = a_9;
selected.transform.position = a1_9;
float b_9 = BossTarget.transform.position.y;
Vector3 b1_9 = selected.transform.position;
b1_9.y = b_9;
selected.transform.position = b1_9;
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
BossTarget.transform.localScale = org;
// Any index outside 0–9, such as -1, moves the highlight to (-1000, -1000) so it is out of view.
int a_x = -1000;
Vector3 a1_x = selected.transform.position;
a1_x.x = a_x;
selected.transform.position = a1_x;
int b_x = -1000;
Vector3 b1_x = selected.transform.position;
b1_x.y = b_x;
selected.transform.position = b1_x;
}

// timer runs only after the start button clears SA_flag1. With time = 3, progress starts about 3
// seconds after the click.
if(SA_flag1 == false)
	{
	timer += 1 * Time.deltaTime;
	}

// timer is reset only by Ok, so after the delay this keeps SA_flag1 true on every frame.
if(timer >= time)
	{
	SA_flag1 = true;
	}

// Progress runs only after the delay, while an attack is active, before it is complete and before
// a result exists.
if(SA_flag1 && SA_flag0 == false && HackProgress < 1 && end == false)
	{
	b_txt = "侵入中";
	// 0.01 / 0.3 is about 0.033 per second, so the bar fills in about 30 seconds.
	HackProgress += 0.01f * Time.deltaTime / 0.3f;
	// With a rate of 20 per second, the text index cycles from 0 to just over 40 in about 2
	// seconds.
	if(hack_txt_n >40)
		{
		hack_txt_n= 0;
		}
	else
		{
		hack_txt_n += 20 * Time.deltaTime;
		}
	// The cast truncates, so the index changes through whole numbers as hack_txt_n rises.
	hack_txt = GameVars.hack_txt_array[(int)hack_txt_n];
	}
	
// Example: Efficiency 14 over divisor 21 gives chance 0.667, so _chance is 66.7. Rolls 0–66
// succeed, which is 67 of 100. Any chance above 0.9 is capped at 90, which is 91 of 100.
if(HackProgress >= 1)
		{
		_chance = chance * 100;
		if(_chance >90)
			{
			_chance = 90;
			}
		rand_chance = Random.Range(0,100);
		if(rand_chance <= _chance)
			{
			// Saves the whole flag array at once, so the capture lasts even if the scene is left
			// without pressing Ok.
			CompromisedFlags[clicked_AF] = 1;
			PlayerPrefsX.SetIntArray("AF_inf" , CompromisedFlags);
			if(clicked_AF == 9)
				{
				// Boss success also raises the defeated-boss count and saves it under
				// "bosses_defeated".
				Functions.Give_Reward();
				result_txt = "你成功入侵了目标\n\n" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
				
				// Adding bosses defeated count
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
			// On failure the flag stays 0, so the same target can be tried again after Ok.
			Functions.Give_Penalty();
			result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
			}
			
		// Zeroing HackProgress in the same frame keeps this branch from running again on the next
		// frame.
		end = true;
		}
if(end == true)
	{
	HackProgress = 0;
	}	

}


/// <summary>
/// Every rectangle is a fraction of the screen size, so the layout scales with the resolution.
/// </summary>
void OnGUI () {
	//chance indicator
	GUI.Box (new Rect(Screen.width * 0.55f , Screen.height * 0.15f , Screen.width * 0.4f , Screen.height * 0.2f) , "" , bossGui);
	GUI.Box (new Rect(Screen.width * 0.55f , Screen.height * 0.37f , Screen.width * 0.4f , Screen.height * 0.4f) , "" , bossGui);
	GUI.Box (new Rect(Screen.width * 0.55f , Screen.height * 0.15f , Screen.width * 0.1f , Screen.height * 0.2f) , "", icon_bg);
	// Chooses the icon: the boss on or off when index 9 is chosen, otherwise a PC on or off
	// depending on its flag.
	if(clicked_AF == 9 && CompromisedFlags[9] == 1)
		{
		GUI.DrawTexture( new Rect(Screen.width * 0.55f , Screen.height * 0.15f , Screen.width * 0.1f , Screen.height * 0.2f) ,text_boss_off, ScaleMode.StretchToFill, true , 10.0f);
		}
	else if(clicked_AF == 9)
		{
		GUI.DrawTexture( new Rect(Screen.width * 0.55f , Screen.height * 0.15f , Screen.width * 0.1f , Screen.height * 0.2f) ,boss_icon, ScaleMode.StretchToFill, true , 10.0f);
		}
	else if(CompromisedFlags[clicked_AF] == 1)
		{
		GUI.DrawTexture( new Rect(Screen.width * 0.55f , Screen.height * 0.15f , Screen.width * 0.1f , Screen.height * 0.2f) ,text_pc_off, ScaleMode.StretchToFill, true , 10.0f);
		}
	else
		{
		GUI.DrawTexture( new Rect(Screen.width * 0.55f , Screen.height * 0.15f , Screen.width * 0.1f , Screen.height * 0.2f) ,pc_icon, ScaleMode.StretchToFill, true , 10.0f);
		}
	font.fontSize = (int)(Screen.width * 0.03f);
	// Adding "" turns the array element into a string for the label.
	GUI.Label (new Rect(Screen.width * 0.63f , Screen.height * 0.15f , Screen.width * 0.34f , Screen.height * 0.18f) ,"" + pcs_name[clicked_AF] , font);
	// Runs on every GUI pass, so chance follows the current Efficiency and the chosen target.
	EfficiencyDivisor = System.Convert.ToSingle(PcEfficiencies[clicked_AF]);
	chance = GameVars.Efficiency / EfficiencyDivisor;
	if(CompromisedFlags[clicked_AF] == 0)
		{
		font2.fontSize = (int)(Screen.width * 0.022f);
		// The indicator is drawn before the code below sets it, so the label shows the value from
		// the previous pass.
		GUI.Label (new Rect(Screen.width * 0.57f , Screen.height * 0.35f , Screen.width * 0.1f , Screen.height * 0.2f) ,"成功可能" + HackingMinigame2.chance_indicator , font2);
		GUI.DrawTexture( new Rect ( Screen.width * 0.57f , Screen.height * 0.5f , Screen.width * 0.35f , Screen.height * 0.05f ) , bar_bg,ScaleMode.StretchToFill,true,10.0f);
		// When idle the bar shows a fixed band. Below 0.4 is low, with a width of 0.0825 of the
		// screen. From 0.4 to 0.75 is medium, at about 0.179. Above 0.75 is high, at about 0.287.
		if(SA_flag0)
			{
			if(chance < 0.4f)
				{
				GUI.DrawTexture( new Rect ( Screen.width * 0.575f , Screen.height * 0.51f , Screen.width * 0.2f * 0.4125f , Screen.height * 0.03f ) , bar ,ScaleMode.StretchToFill,true,10.0f);
				HackingMinigame2.chance_indicator = "低";
				}
			else if(chance >= 0.4f && chance <= 0.75f)
				{
				GUI.DrawTexture( new Rect ( Screen.width * 0.575f , Screen.height * 0.51f , Screen.width * 0.2f * 0.8960526f , Screen.height * 0.03f ) , bar ,ScaleMode.StretchToFill,true,10.0f);
				HackingMinigame2.chance_indicator = "中";
				}
			else if(chance > 0.75f)
				{
				GUI.DrawTexture( new Rect ( Screen.width * 0.575f , Screen.height * 0.51f , Screen.width * 0.2f * 1.4333333f , Screen.height * 0.03f ) , bar ,ScaleMode.StretchToFill,true,10.0f);
				HackingMinigame2.chance_indicator = "高";
				}
			}
		else if(SA_flag0 == false)
			{
			// During an attack the bar grows with progress. For example, progress 0.5 gives a
			// width of 0.17 of the screen.
			GUI.DrawTexture( new Rect ( Screen.width * 0.575f , Screen.height * 0.51f , Screen.width * 0.34f * HackProgress, Screen.height * 0.03f ) , bar ,ScaleMode.StretchToFill,true,10.0f);
			if(SA_flag1)
				{
				pisava2.fontSize = (int)(Screen.width * 0.012f);
				GUI.Label ( new Rect(  Screen.width * 0.57f , Screen.height * 0.57f , Screen.width * 1 , Screen.height * 0.03f ) , hack_txt , pisava2);
				}
			}
		//attempt button
		button.fontSize=(int)(Screen.width * 0.02f);
		// A click starts an attack only when idle. Clearing both flags starts the delay timer in
		// Update, and clicks during an attack do nothing.
		if(GUI.Button(new Rect(Screen.width*0.645f, Screen.height*0.65f, Screen.width*0.2f,Screen.height*0.05f),b_txt, button))
 			{
 			if(SA_flag0)
				{
				SA_flag0 = false;
				SA_flag1 = false;
				b_txt = "开始...";
				}
  			}
		}
	else if(CompromisedFlags[clicked_AF] == 1)
		{
		font2.fontSize = (int)(Screen.width * 0.025f);
		GUI.Label (new Rect(Screen.width * 0.57f , Screen.height * 0.45f , Screen.width * 0.1f , Screen.height * 0.2f) ,"目标已被侵入" , font2);
		} 
	else if(clicked_AF >= 8)
		{
		font2.fontSize = (int)(Screen.width * 0.022f);
		GUI.Label (new Rect(Screen.width * 0.57f , Screen.height * 0.4f , Screen.width * 0.1f , Screen.height * 0.2f) ,"保护很强\n需要手工接入" , font2);
		}

//bottom bar
		GUI.DrawTexture(new Rect(0 , Screen.height - 50 , Screen.width , 50), bot_bar , ScaleMode.StretchToFill ,true , 10.0f);
		GUI.DrawTexture(new Rect(20 , Screen.height - 50  , 50 , 50), money , ScaleMode.StretchToFill ,true , 10.0f);
		font3.fontSize = (int)(Screen.width * 0.02f);
		// Character slot 1 or 2 chooses which name and money fields are shown. Any other slot
		// shows neither.
		if(GameVars.numberofchar == 1)
			{
			GUI.Label ( new Rect ( Screen.width * 0.3f , Screen.height - 33 , 400 , 100) , "角色名" + GameVars.stringToEdit , font3);
			}
		else if(GameVars.numberofchar == 2)
			{
			GUI.Label ( new Rect ( Screen.width * 0.3f , Screen.height - 33 , 400 , 100) , "角色名" + GameVars.stringToEdit1, font3);
			}
		if(GameVars.numberofchar == 1)
			{
			GUI.Label ( new Rect ( Screen.width * 0.074f , Screen.height - 33 , 400 , 100) , GameVars.money + " $", font3);
			}
		else if(GameVars.numberofchar == 2)
			{
			GUI.Label ( new Rect ( Screen.width * 0.074f , Screen.height - 33 , 400 , 100) , GameVars.money1 + " $", font3);
			}

// Reset on every GUI pass.
GameVars.loadingbar = 0;

//back button
if(GUI.Button(new Rect(Screen.width*0.9f, Screen.height - 50, 50,50), b_back, b_back_style))
	{GameVars.loadingbar1 = 1;
	
  // Each click starts another coroutine, so repeated clicks ask for the same scene more than once.
  StartCoroutine(WaitAndLoadLevel());
	}

if(end == true)
	{
	GUI.DrawTexture(new Rect(Screen.width* 0.15f , Screen.height * 0.15f , Screen.width* 0.7f , Screen.height * 0.7f) , box , ScaleMode.StretchToFill , true , 10.0f);
	GUI.DrawTexture(new Rect(Screen.width* 0.16f , Screen.height * 0.17f , Screen.width* 0.68f , Screen.height * 0.66f) , bg_box , ScaleMode.StretchToFill , true , 10.0f);
	pisava2.fontSize = (int)(Screen.width * 0.025f);
	// The value returned by TextField is ignored, so the result text cannot be edited.
	GUI.TextField(new Rect(Screen.width*0.2f , Screen.height * 0.2f , Screen.width * 0.6f , Screen.height * 0.5f ), result_txt , pisava2);
	if(GUI.Button(new Rect(Screen.width*0.18f, Screen.height*0.75f, Screen.width*0.2f,Screen.height*0.05f),"Ok", button))
 			{
 			// Reads the roll before it is cleared below. A boss success sets bosslevel to 8.
 			if(clicked_AF == 9  && rand_chance <= _chance)
				{
				GameVars.bosslevel = 8;
				}
			// Returns to the idle state. CompromisedFlags is not touched, so captured targets stay
			// captured.
			HackProgress = 0;
			SA_flag0 = true;
			SA_flag1 = true;
			b_txt = "开始攻击";
			_chance = 0;
			rand_chance = 0;	
			timer = 0;
			end = false;
  			}
		}
}


/// <summary>
/// Waits one second in scaled game time, then loads the scene at build index 1.
/// </summary>
IEnumerator WaitAndLoadLevel() {
    yield return new WaitForSeconds(1);
    Application.LoadLevel(1);
 
}

/// <summary>
/// Fills the three per-target arrays, all indexed the same way as CompromisedFlags. The boss's
/// divisor at index 9 is 0.
/// </summary>
void Main() {
pcs_req = new int[] {-1, 0, 1, 2, 3, 4, 5, 6, 7, 8};
pcs_name = new string[] {"asdf" , "asdf" , "asdf" , "asdf" , "asdf" , "asdf" , "asdf" , "asdf" , "asdf" , "asdf"};
PcEfficiencies = new int[] {21, 22, 23, 24, 25, 26, 27, 28 , 29, 0};
}
}
