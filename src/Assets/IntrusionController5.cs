/*
 * Runs a single-target intrusion screen. The player selects one of nine PCs or a boss and presses
 * a button. After a three-second countdown a progress bar fills, and a random roll decides whether
 * the target is marked as broken into. Awake registers the instance in GameVars and fills the name
 * and difficulty tables, and Start loads the saved broken-into flags. Update highlights the
 * selection, advances the countdown and progress, and rolls the result. OnGUI draws the panel,
 * computes the chance that Update consumes, and handles the start, back, result and tutorial
 * buttons, with SA_flag0, SA_flag1, end and HackProgress carrying each attack through its stages.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class IntrusionController5: MonoBehaviour {
	public Texture2D news_boxB, news_boxB2; 
	public GUIStyle buttoni2;
	/// <summary>
	/// Tutorial text picked at the end of OnGUI from GameVars.scena and shown by the tutorial
	/// TextField on the next GUI pass.
	/// </summary>
	public object tekst;
	/// <summary>
	/// Guards lowersound: while it is 0 each scheduled call lowers the volume, and the start button
	/// sets it to 1 and cancels the schedule.
	/// </summary>
	public int dontlower;
	
	
	public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array(); //the requirements for breaking into each PC
	public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array(); //the name of each PC
	public UnityScript.Lang.Array PcEfficiencies = new UnityScript.Lang.Array(); //efficiency required to break into each PC
	/// <summary>
	/// Index of the selected target: 0 to 8 are PcTarget0 to PcTarget8 and 9 is the boss. OnGUI
	/// indexes the tables and PcInfiltrated with it, so it must stay within 0 to 9 there. In Update
	/// any other value shrinks every target and moves the marker away.
	/// </summary>
	public static int clicked = 0;
	/// <summary>
	/// An entry of 1 marks a target as broken into. Start replaces this array with the saved one,
	/// and each successful roll writes the whole array back under the same key.
	/// </summary>
	public static int[] PcInfiltrated = new int[10]; //checks to see if the target has already been broken into
	public static bool SA_flag0 = true; //false when attack starts
	public int target = -1;
	
	public Sprite boss_off;
	public Sprite off_spr;
	
	public GameObject PcTarget0;
	public GameObject PcTarget1;
	public GameObject PcTarget2;
	public GameObject PcTarget3;
	public GameObject PcTarget4;
	public GameObject PcTarget5;
	public GameObject PcTarget6;
	public GameObject PcTarget7;
	public GameObject PcTarget8;
	public GameObject boss;
	
	/// <summary>
	/// Grows only while SA_flag1 is false, and is cleared only by the Ok button on the result
	/// screen.
	/// </summary>
	public float timer = 0.0f; //attack starts after this amount of seconds.
	public string b_txt = "开始进攻"; //Attack button text
	/// <summary>
	/// The start button sets it false to begin the countdown, and Update sets it true again once
	/// timer reaches three seconds. OnGUI shows the scrolling text only while it is true.
	/// </summary>
	public bool SA_flag1 = true; // when timer < 3
	public bool SA_flag2 = true;
	public static string chance_indicator = ""; //low, mid, high
	
	public GUIStyle bossGui; //gui style for the button on top
	public GUIStyle icon_bg;
	/// <summary>
	/// Runs from 0 toward 1 during an attack. Update rolls the result once it reaches 1 and then
	/// holds it at 0 while end is true, so the roll happens once per attack.
	/// </summary>
	public static float HackProgress = 0; //color change progress
	
	public AudioClip sound;
	/// <summary>
	/// Cleared after every non-boss result so the next attack plays the sound again; a boss win
	/// leaves it set.
	/// </summary>
	public bool played = false; //making sure the sound plays only once
	
	/// <summary>
	/// Success chance as a whole percentage, capped at 90, with rand_chance as the roll against it.
	/// Both stay set until Ok, which uses them to detect a boss win.
	/// </summary>
	public int _chance = 0;
	public int rand_chance = 0;
	public GUIStyle button;
	public Texture2D bar_bg, bar;
	public GUIStyle font, font2;
	public Texture2D pc_icon, boss_icon;
	
	public float hack_txt_n = 0.0f; //index of the hacker text array
	public string hack_txt = ""; //the string displayed during the attack
	/// <summary>
	/// Normal scale of every target; Update gives it back to all but the selected one.
	/// </summary>
	public Vector3 org = new Vector3(0.15f, 0.15f, 1);
	/// <summary>
	/// Marker that Update scales up and moves onto the selected target's x and y, keeping its own
	/// z.
	/// </summary>
	public GameObject selected;
	public Texture2D text_boss_off;
	public Texture2D text_pc_off;
	/// <summary>
	/// Written in OnGUI as GameVars.Efficiency divided by the target's PcEfficiencies entry. Update
	/// reads it for the fill speed and the roll, so it uses the value from the previous GUI pass,
	/// and it is 0 before the first pass.
	/// </summary>
	public float chance;
	public Texture2D bot_bar;
	public Texture2D money;
	public GUIStyle font3;
	public Texture b_back;
	public GUIStyle b_back_style;
	/// <summary>
	/// While true, the attack step in Update is skipped and HackProgress is held at 0 until the Ok
	/// button clears it.
	/// </summary>
	public bool end = false; //battle finished variable
	public Texture2D bg_box, box;
	public float EfficiencyRatio; //var for chance indicator
	public GUIStyle pisava2;
	public string result_txt = ""; //text that says whether you got in or not
	
	/// <summary>
	/// Registers this instance in GameVars.setPC_inst, whose AudioSource and sound the start button
	/// uses. It also fills the tables before any Update or OnGUI reads them.
	/// </summary>
	void Awake () {
		GameVars.setPC_inst = this;
		Main();
	}
	
	void Start () {
		GameVars.testingcont = 1;
		// Loads the flags under the same key the success branch of Update saves to, replacing the
		// array made by the field initializer.
		PcInfiltrated = PlayerPrefsX.GetIntArray("SA_inf", 0, 10);
	}
	
	/// <summary>
	/// Each frame: show broken-into targets with their off sprites, enlarge the selected one,
	/// advance the countdown and progress, and roll the result when progress reaches 1.
	/// </summary>
	void Update () {
		//broken into machines get their sprites changed
		for (int i =0; i< PcInfiltrated.Length; i++){
			if (PcInfiltrated[i] == 1){
				int c = i;
				// Indexes 0 to 8 map to PcTarget0 to PcTarget8, and index 9 maps to the boss,
				// which has its own off sprite.
				switch (c){
					case 0: PcTarget0.GetComponent<SpriteRenderer>().sprite = off_spr;break;
					case 1: PcTarget1.GetComponent<SpriteRenderer>().sprite = off_spr;break;
		 			case 2: PcTarget2.GetComponent<SpriteRenderer>().sprite = off_spr;break;
					case 3: PcTarget3.GetComponent<SpriteRenderer>().sprite = off_spr;break;
					case 4: PcTarget4.GetComponent<SpriteRenderer>().sprite = off_spr;break;
					case 5: PcTarget5.GetComponent<SpriteRenderer>().sprite = off_spr;break;
					case 6: PcTarget6.GetComponent<SpriteRenderer>().sprite = off_spr;break;
					case 7: PcTarget7.GetComponent<SpriteRenderer>().sprite = off_spr;break;
					case 8: PcTarget8.GetComponent<SpriteRenderer>().sprite = off_spr;break;
					case 9: boss.GetComponent<SpriteRenderer>().sprite = boss_off;break;
						}
			} 	
		}
		
		//selected machine appears larger on the screen
	
		switch (clicked){
			// Each case sets the chosen target to 0.23 and every other one back to org, so the
			// previous selection shrinks again. The marker is scaled to 2.204443, or 5 for the
			// boss, and its x and y are written separately through a copy because
			// Transform.position returns a Vector3 value.
			case 0:
				PcTarget0.transform.localScale =  new Vector3(0.23f,0.23f,1);
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx = PcTarget0.transform.position.x;		var cX = selected.transform.position; cX.x = tmpx; selected.transform.position = cX;
				var tmpy = PcTarget0.transform.position.y;		var cY = selected.transform.position; cY.y = tmpy; selected.transform.position = cY;
				break;
				
			case 1:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = new Vector3(0.23f,0.23f,1);
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx1 = PcTarget1.transform.position.x;		var cX1 = selected.transform.position; cX1.x = tmpx1; selected.transform.position = cX1;
				var tmpy1 = PcTarget1.transform.position.y;		var cY1 = selected.transform.position; cY1.y = tmpy1; selected.transform.position = cY1;
				break;
				
			case 2:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = new Vector3(0.23f,0.23f,1);
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx2 = PcTarget2.transform.position.x;		var cX2 = selected.transform.position; cX2.x = tmpx2; selected.transform.position = cX2;
				var tmpy2 = PcTarget2.transform.position.y;		var cY2 = selected.transform.position; cY2.y = tmpy2; selected.transform.position = cY2;
				break;
			
			case 3:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = new Vector3(0.23f,0.23f,1);
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx3 = PcTarget3.transform.position.x;		var cX3 = selected.transform.position; cX3.x = tmpx3; selected.transform.position = cX3;
				var tmpy3 = PcTarget3.transform.position.y;		var cY3 = selected.transform.position; cY3.y = tmpy3; selected.transform.position = cY3;
				break;
				
			case 4:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = new Vector3(0.23f,0.23f,1);
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx4 = PcTarget4.transform.position.x;		var cX4 = selected.transform.position; cX4.x = tmpx4; selected.transform.position = cX4;
				var tmpy4 = PcTarget4.transform.position.y;		var cY4 = selected.transform.position; cY4.y = tmpy4; selected.transform.position = cY4;
				break;
				
			case 5:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = new Vector3(0.23f,0.23f,1);
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx5 = PcTarget5.transform.position.x;		var cX5 = selected.transform.position; cX5.x = tmpx5; selected.transform.position = cX5;
				var tmpy5 = PcTarget5.transform.position.y;		var cY5 = selected.transform.position; cY5.y = tmpy5; selected.transform.position = cY5;
				break;
				
			case 6:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = new Vector3(0.23f,0.23f,1);
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx6 = PcTarget6.transform.position.x;		var cX6 = selected.transform.position; cX6.x = tmpx6; selected.transform.position = cX6;
				var tmpy6 = PcTarget6.transform.position.y;		var cY6 = selected.transform.position; cY6.y = tmpy6; selected.transform.position = cY6;
				break;
				
			case 7:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = new Vector3(0.23f,0.23f,1);
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx7 = PcTarget7.transform.position.x;		var cX7 = selected.transform.position; cX7.x = tmpx7; selected.transform.position = cX7;
				var tmpy7 = PcTarget7.transform.position.y;		var cY7 = selected.transform.position; cY7.y = tmpy7; selected.transform.position = cY7;
				break;
				
			case 8:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = new Vector3(0.23f,0.23f,1);
				boss.transform.localScale = org;
				selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
				
				var tmpx8 = PcTarget8.transform.position.x;		var cX8 = selected.transform.position; cX8.x = tmpx8; selected.transform.position = cX8;
				var tmpy8 = PcTarget8.transform.position.y;		var cY8 = selected.transform.position; cY8.y = tmpy8; selected.transform.position = cY8;
				break;
				
			case 9:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = new Vector3(0.23f,0.23f,1);
				selected.transform.localScale = new Vector3(5,5,1);
				
				var tmpx9 = boss.transform.position.x;		var cX9 = selected.transform.position; cX9.x = tmpx9; selected.transform.position = cX9;
				var tmpy9 = boss.transform.position.y;		var cY9 = selected.transform.position; cY9.y = tmpy9; selected.transform.position = cY9;
				break;
				
			// Any other index leaves every target at normal size and moves the marker to x and y
			// of -1000.
			default:
				PcTarget0.transform.localScale = org;
				PcTarget1.transform.localScale = org;
				PcTarget2.transform.localScale = org;
				PcTarget3.transform.localScale = org;
				PcTarget4.transform.localScale = org;
				PcTarget5.transform.localScale = org;
				PcTarget6.transform.localScale = org;
				PcTarget7.transform.localScale = org;
				PcTarget8.transform.localScale = org;
				boss.transform.localScale = org;
				
				var db0 = -1000;
				var cXdb = selected.transform.position;
					cXdb.x = db0;
				selected.transform.position = cXdb;
				var db1 = -1000;
				var cYdb = selected.transform.position;
					cYdb.y = db1;
				selected.transform.position = cYdb;
				break;
		}
		
		//attack starts after "var TMP = ...".An attack waits var TMP secs before beginning.
		var TMP = 3;
		// The fill starts three seconds after the start button, because the button sets SA_flag1
		// false and timer grows only while it stays false.
		if (!SA_flag1) {timer += 1 * Time.deltaTime ;}
		if (timer >= TMP) SA_flag1 = true; //attack starts after "var TMP = ...". An attack waits var TMP secs before beginning.
		
		//during the attack the button changes text and the color changes progressivly
		if (SA_flag1){
			// Progress grows only after the start button cleared SA_flag0, before it reaches 1,
			// and while no result is shown.
			if (!SA_flag0 && HackProgress < 1 && end == false) {
			b_txt = "侵入中";
			
					
			// Fill rates per second are 10 for the boss, about 33.3 above 0.75 chance, about 16.7
			// between 0.4 and 0.75, and 10 otherwise, so a fill takes roughly 0.1, 0.03, 0.06 or
			// 0.1 seconds. A chance of exactly 0.75 or 0.4 fails both strict tests and takes the
			// last rate.
			if (clicked == 9 ) {
					HackProgress += 10* Time.deltaTime ;
			} else {
				if (chance > 0.75) {
					HackProgress += 10* Time.deltaTime /0.3f;
				} else if (chance < 0.75 && chance > 0.4){
					HackProgress += 10* Time.deltaTime /0.6f;
				} else {
					HackProgress += 10* Time.deltaTime /1;
				}
			}
			
			// Climbs by 20 per second and drops to 0 once past 40, cycling in about two seconds;
			// the cast truncates it to an index into GameVars.hack_txt_array.
			if (hack_txt_n <= 40){
				hack_txt_n += 20 * Time.deltaTime;
				}else{
					hack_txt_n = 0;
					}
			
			hack_txt = GameVars.hack_txt_array[(int)hack_txt_n];
			}
		}
		
		//when color change is completed the result is determined
		if ( HackProgress >= 1){
			// Example: a chance of 0.5 gives 50, and Random.Range(0,100) returns 0 to 99, so rolls
			// 0 to 50 win, 51 out of 100. Any chance of 0.9 or more is capped at 90, which wins 91
			// out of 100.
			_chance = (int)(chance*100);
			if (_chance > 90) _chance = 90;
			rand_chance = UnityEngine.Random.Range(0,100);
			
			
			if (rand_chance <= _chance) {
				// The flag goes to whatever target is selected at the moment progress reaches 1.
				PcInfiltrated[clicked] = 1;
				PlayerPrefsX.SetIntArray("SA_inf",PcInfiltrated);

				// A boss win also raises the defeated-boss count and stores it, but starts no
				// volume fade.
				if (clicked == 9)	{//player has won all he could
					Functions.Give_Reward();
					result_txt = GameVars.txt8+GameVars.txt_award+"\n"+GameVars.txt_NOTaward;
					GameVars.kontinent = "北美";
					GameVars.boss_n_def++;
					PlayerPrefs.SetInt("bosses_defeated",GameVars.boss_n_def);
					}
					
				else{
					Functions.Give_Reward();
					dontlower = 0;
					if (dontlower == 0){
						// Lowers this object's volume by 0.1 every half second. From 1.0 it
						// reaches 0 after ten calls, about five seconds, and keeps repeating until
						// the start button cancels it.
						InvokeRepeating("lowersound",0f,0.5f);
						}
					played = false;
					result_txt = GameVars.txt9+GameVars.txt_award+"\n"+GameVars.txt_NOTaward;
					}
				} else {  //you lost
				// A lost roll applies the penalty and starts the same fade as a non-boss win.
				Functions.Give_Penalty();
				dontlower = 0;
				if (dontlower == 0){
					InvokeRepeating("lowersound",0f,0.5f);
					}
				played = false;
				result_txt = GameVars.txt5+GameVars.txt_NOTaward;
				}
			end = true; //enable the result screen
			}
		// This runs in the same frame that end is set, so HackProgress is back to 0 before the
		// next Update and the result block cannot fire twice.
		if (end) HackProgress = 0; //when the result is shown the color change bar resets
		
		}
	
	/// <summary>
	/// Draws the target panel, bottom bar, back button, result screen and tutorial overlay in that
	/// order, so later ones cover earlier ones. It also computes chance for Update and owns the
	/// buttons that start and reset an attack.
	/// </summary>
	void OnGUI () {
		//big box, when the button on top is pressed
		GUI.Box(new Rect((Screen.width /2),(Screen.height/2-(Screen.height * 0.35f))/2,Screen.width * 0.45f,Screen.height*0.2f),"",bossGui);
		GUI.Box(new Rect((Screen.width /2),(Screen.height/2-(Screen.height * 0.04f))/2,Screen.width * 0.45f,Screen.height*0.4f),"",bossGui);
		
		//icon_bg box
		GUI.Box(new Rect((Screen.width /2),(Screen.height/2-(Screen.height * 0.35f))/2,Screen.width * 0.1f,Screen.height * 0.2f),"",icon_bg);
		
		
		 // Boss selected: defeated or normal boss texture. Otherwise: the off texture for a
		 // broken-into PC and the plain icon for the rest.
		 if (clicked == 9 && PcInfiltrated[9] == 1){
			GUI.DrawTexture(new Rect((Screen.width /2),(Screen.height/2-(Screen.height * 0.35f))/2,Screen.width * 0.1f,Screen.height * 0.2f),text_boss_off,ScaleMode.StretchToFill, true, 10);
		}else if (clicked == 9){
			GUI.DrawTexture(new Rect((Screen.width /2),(Screen.height/2-(Screen.height * 0.35f))/2,Screen.width * 0.1f,Screen.height * 0.2f),boss_icon,ScaleMode.StretchToFill, true, 10);
		}else if (PcInfiltrated[clicked] == 1){
			GUI.DrawTexture(new Rect((Screen.width /2),(Screen.height/2-(Screen.height * 0.35f))/2,Screen.width * 0.1f,Screen.height * 0.2f),text_pc_off,ScaleMode.StretchToFill, true, 10);
		}else{
			GUI.DrawTexture(new Rect((Screen.width /2),(Screen.height/2-(Screen.height * 0.35f))/2,Screen.width * 0.1f,Screen.height * 0.2f),pc_icon,ScaleMode.StretchToFill, true, 10);
		}
		
		//target name
		font.fontSize = (int)(Screen.width * 0.03f);
		// pcs_name and PcEfficiencies are indexed by clicked, so each needs an entry for targets 0
		// to 9; Main fills ten of each.
		GUI.Label   (new Rect((Screen.width /2)+ (Screen.width * 0.1f),(Screen.height/2-(Screen.height * 0.35f))/2,Screen.width * 0.34f,Screen.height * 0.18f),pcs_name[clicked]+"",font);
		
		
		//the bellow part changes depending on whether you broke into target or not
		EfficiencyRatio = Convert.ToSingle(PcEfficiencies[clicked]); //sets EfficiencyRatio to be the target's difficulty
		// Example: an Efficiency of 6 against target 4, whose entry is 5, gives 1.2, the high
		// band. Against the boss, entry 10, it gives 0.6, the middle band. EfficiencyRatio is a
		// float, so the division is floating point.
		chance = GameVars.Efficiency / EfficiencyRatio; //calculates chance
		
		if (PcInfiltrated[clicked] == 0){ //only if you have not yet broken in
			//target effficiency indicator
			font2.fontSize = (int)(Screen.width * 0.022f);
			// chance_indicator is set further down in this same pass, so the label shows the band
			// from the previous pass.
			GUI.Label   (new Rect((Screen.width /2)- (Screen.width * 0.05f),(Screen.height/2-(Screen.height * 0.03f))/2,Screen.width * 0.1f,Screen.height * 0.2f),"成功几率"+chance_indicator,font2);
			
			//Bar background
			GUI.DrawTexture(new Rect((Screen.width /2)  - (Screen.width * 0.05f),(Screen.height/2 + (Screen.height * 0.08f))/2,Screen.width * 0.35f,Screen.height*0.05f), bar_bg, ScaleMode.StretchToFill, true, 10);
			
			
			// Before the attack the bar shows the band instead of progress: about 25, 51 or 82
			// percent of its width for low, middle or high. Here both 0.4 and 0.75 count as
			// middle.
			if (SA_flag0 ){//if attack hasn't begun yet
				if (chance < 0.4){
					GUI.DrawTexture(new Rect((Screen.width /2) - (Screen.width * 0.045f),(Screen.height/2 + (Screen.height * 0.102f))/2,Screen.width * 0.35f*0.25f,Screen.height*0.03f), bar, ScaleMode.StretchToFill, true, 10);
					chance_indicator = "低";
				}else if ( chance >= 0.4 && chance <= 0.75){
					GUI.DrawTexture(new Rect((Screen.width /2) - (Screen.width * 0.045f),(Screen.height/2 + (Screen.height * 0.102f))/2,Screen.width * 0.35f*0.51167f,Screen.height*0.03f), bar, ScaleMode.StretchToFill, true, 10);
					chance_indicator = "中";
				}else if (chance > 0.75){
				GUI.DrawTexture(new Rect((Screen.width /2) - (Screen.width * 0.045f),(Screen.height/2 + (Screen.height * 0.102f))/2,Screen.width * 0.35f*0.82f,Screen.height*0.03f), bar, ScaleMode.StretchToFill, true, 10);
				chance_indicator = "高";
				}
				
			}else{ //after attack has started
			
			// Once the attack starts, the width follows HackProgress and reaches 0.34 of the
			// screen width when full.
			GUI.DrawTexture(new Rect((Screen.width /2) - (Screen.width * 0.045f),(Screen.height/2 + (Screen.height * 0.102f))/2 ,(Screen.width * 0.34f)*HackProgress,Screen.height*0.03f), bar, ScaleMode.StretchToFill, true, 10);
			if (SA_flag1){ //when attack starts the "hack_txt" gets displayed below
				pisava2.fontSize = (int)(Screen.width * 0.012f);
				GUI.Label   (new Rect((Screen.width /2)- (Screen.width * 0.05f),Screen.height/2 - (Screen.height * 0.12f)/2,Screen.width*1,Screen.height * 0.03f),hack_txt,pisava2);
				}
				}
			button.fontSize = (int)(Screen.width * 0.02f);
			//start attack button
			if (GUI.Button (new Rect((Screen.width /2) - (Screen.width * 0.125f),Screen.height/1.36f-(Screen.height * 0.05f),Screen.width * 0.2f,Screen.height * 0.05f),b_txt,button)) {
				// Acts only while idle, so presses during the countdown, attack or result screen
				// do nothing.
				if (SA_flag0 ){
				SA_flag0 = false;
				// Stops the current audio, sets dontlower and cancels lowersound to end any fade
				// left by the last result, then plays the sound once at full volume.
				GameVars.setPC_inst.gameObject.GetComponent<AudioSource>().Stop();
				dontlower = 1;
				CancelInvoke("lowersound");
				if (!played){
					GameVars.setPC_inst.gameObject.GetComponent<AudioSource>().volume = 1.0f;
					GameVars.setPC_inst.gameObject.GetComponent<AudioSource>().PlayOneShot(GameVars.setPC_inst.sound);
					played = true;
					}
				// The countdown starts from 0 because timer is reset by Ok, the only place
				// SA_flag0 becomes true again after a press.
				SA_flag1 = false;
				b_txt = "开始...";
					}
				}
			}else if (PcInfiltrated[clicked] == 1){ //when you have already broken into target
				// A target already broken into shows a fixed label instead of the bar and start
				// button.
				font2.fontSize = (int)(Screen.width * 0.02f);
				GUI.Label   (new Rect((Screen.width /2)- (Screen.width * 0.05f),(Screen.height /2)- (Screen.height * 0.05f),Screen.width * 0.1f,Screen.height * 0.2f),"该目标已被侵入",font2);
			}else if (clicked == 9 ){ //when you're looking at Boss
				font2.fontSize = (int)(Screen.width * 0.022f);
				GUI.Label   (new Rect((Screen.width /2)- (Screen.width * 0.05f),(Screen.height /2)- (Screen.height * 0.1f),Screen.width * 0.1f,Screen.height * 0.2f),"保护很强\n需要手工接入",font2);
				}
				
		//bottom part of the screen DRAW
		
		GUI.DrawTexture(new Rect(0,Screen.height-50,Screen.width,50),bot_bar, ScaleMode.StretchToFill, true, 10);
		GUI.DrawTexture(new Rect(20,Screen.height-50,50,50),money, ScaleMode.StretchToFill, true, 10);
		font3.fontSize = (int)(Screen.width * 0.020f);
		// Name and money come from the first or second character's fields, depending on
		// GameVars.numberofchar; any other value draws neither.
		if (GameVars.numberofchar == 1) {
			GUI.Label (new Rect(Screen.width *0.300f,Screen.height-33,400,100), "角色名"+GameVars.stringToEdit, font3);
		} else if (GameVars.numberofchar == 2) {
			GUI.Label (new Rect(Screen.width *0.300f,Screen.height-33,400,100), "角色名"+GameVars.stringToEdit1, font3);
		}
		if (GameVars.numberofchar == 1) {
			GUI.Label (new Rect(Screen.width *0.074f,Screen.height-33,400,100), GameVars.money+" $", font3); //money
		} else if (GameVars.numberofchar == 2) {
			GUI.Label (new Rect(Screen.width *0.074f,Screen.height-33,400,100), GameVars.money1+" $", font3); //money
		}
		
		//Going back
		GameVars.loadingbar = 0;
			// Sets GameVars.loadingbar1 and loads scene 1 after a one-second wait, while
			// loadingbar is cleared on every pass just above.
			if (GUI.Button(new Rect(Screen.width * 0.9f,Screen.height-50,50,50), b_back, b_back_style)) {
			GameVars.loadingbar1 = 1;
			StartCoroutine(LoadMenuAfterDelay());
		}
		//end of going back.	
		
		//RESULT SCREEN
		if (end){
			// Drawn over the panel; result_txt was built in Update when the roll was made.
			GUI.DrawTexture(new Rect((Screen.width *0.15f),(Screen.height * 0.15f),Screen.width *0.7f,Screen.height *0.7f),box, ScaleMode.StretchToFill, true, 10);
			GUI.DrawTexture(new Rect((Screen.width *0.16f),(Screen.height * 0.17f),Screen.width *0.68f,Screen.height *0.66f),bg_box, ScaleMode.StretchToFill, true, 10);
			pisava2.fontSize = (int)(Screen.width * 0.025f);
			GUI.TextField (new Rect(Screen.width *0.2f, Screen.height * 0.2f, Screen.width * 0.6f,Screen.height * 0.5f), result_txt,pisava2 );
			// Checks for a boss win before clearing _chance and rand_chance, then returns every
			// attack flag and counter to its idle value so the start button works again.
			if (GUI.Button( new Rect(Screen.width *0.18f, Screen.height * 0.75f, Screen.width * 0.2f,Screen.height * 0.05f),"Ok", button)){
				if (clicked == 9 && rand_chance <= _chance){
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
		//end of RS
		
		//helper
	
		if (GameVars.firstrun == 0) {
			// Tutorial overlay, drawn only while GameVars.firstrun is 0.
			GUI.DrawTexture(new Rect(Screen.width * 0.18f,Screen.height * 0.15f,Screen.width * 0.66f,Screen.height * 0.7f), news_boxB, ScaleMode.StretchToFill, true, 10);
			GUI.DrawTexture(new Rect(Screen.width * (0.18f+0.0035f),Screen.height * (0.15f+0.022f),Screen.width * (0.63f-0.015f),Screen.height * 0.65f), news_boxB2, ScaleMode.StretchToFill, true, 10);
			
			GUI.DrawTexture(new Rect(Screen.width * 0.375f,Screen.height * 0.08f,Screen.width * 0.25f,Screen.height * 0.16f), news_boxB, ScaleMode.StretchToFill, true, 10);
			GUI.DrawTexture(new Rect(Screen.width * 0.385f,Screen.height * 0.09f,Screen.width * 0.23f,Screen.height * 0.14f), news_boxB2, ScaleMode.StretchToFill, true, 10);
			pisava2.fontSize = (int)(Screen.width * 0.025f);
			GUI.Label (new Rect(Screen.width * 0.430f,Screen.height * 0.13f,Screen.width * 0.4f,Screen.height * 0.1f), GameVars.txt1, pisava2);
			// Advances GameVars.scena; reaching 9 ends the tutorial, clears tuthelp and saves
			// firstrun.
			if (GUI.Button( new Rect(Screen.width * 0.7f,Screen.height * 0.15f,Screen.width * 0.12f,Screen.height * 0.07f), "继续", buttoni2)){
				GameVars.scena +=1;
				if(GameVars.scena ==9){
					GameVars.firstrun+=1;
					GameVars.tuthelp = 0;
					PlayerPrefs.SetInt("firstrun", GameVars.firstrun);
				}
			}
			// Steps scena back by one and ends the tutorial by raising firstrun without saving it.
			// The cleared tekst is overwritten by the switch below in the same pass.
			if (GUI.Button( new Rect(Screen.width * 0.2f,Screen.height * 0.15f,Screen.width * 0.12f,Screen.height * 0.07f), "跳过", buttoni2)){
				GameVars.scena -=1;
				tekst = "";
				GameVars.firstrun+=1;
			}
			pisava2.fontSize = (int)(Screen.width * 0.02f);
			GUI.TextField (new Rect(Screen.width * 0.22f,Screen.height * (0.1f+0.2f),Screen.width * 0.5f,Screen.height * 0.5f), tekst+"",pisava2 );
		
		}
		
		// Picks the tutorial text after it has been drawn, so the TextField above shows the
		// previous pass's choice: scena 7 gives txt2, scena 8 gives txt3, and any other value
		// gives empty text.
		int j = GameVars.scena;
			switch (j) { 
				case 7: tekst = GameVars.txt2; break;
				case 8: tekst = GameVars.txt3; break;
				default:tekst = ""; break;
		}
		//end of the helper
	} //end of on gui
	
	/// <summary>
	/// Waits one second of scaled game time, then loads the scene at build index 1.
	/// </summary>
	public IEnumerator LoadMenuAfterDelay() {
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}
	
	/// <summary>
	/// Called through InvokeRepeating. Lowers this object's volume by 0.1 per call while dontlower
	/// is 0, and does nothing once the start button has set it to 1.
	/// </summary>
	public void lowersound() {
		if (dontlower == 0){
		GetComponent<AudioSource>().volume = GetComponent<AudioSource>().volume - 0.1f;
		}
	}
	
	
	/// <summary>
	/// Runs from Awake and gives each table ten entries indexed like clicked. PcEfficiencies runs
	/// from 1 to 10, so later targets give a lower chance for the same efficiency and the boss at
	/// index 9 gives the lowest.
	/// </summary>
	public void Main () {
		pcs_req = (UnityScript.Lang.Array)(System.Array)new int[] {-1,0,1,2,3,4,5,6,7,8}; 
		PcEfficiencies = (UnityScript.Lang.Array)(System.Array)new int[] {1,2,3,4,5,6,7,8,9,10};
		pcs_name = (UnityScript.Lang.Array)(System.Array)new string[] {"我的测试服务器","隔壁电脑","低安全网站","当地图书馆","电脑房","当地学校","低安全服务器","杂货店","Daiman BrE","警察局"};
	}
	
}
