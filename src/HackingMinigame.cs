/*
 * Runs a map-based infiltration minigame with twelve targets, indexes 0 to 9 being ordinary
 * machines and 10 and 11 being bosses, all sharing the static selection index clicked_AS and the
 * static per-target flag array TargetInfiltrated. Start loads the flags from player prefs. Each
 * frame Update greys out infiltrated target sprites, enlarges the selected one and moves the
 * marker onto it, then advances a running attack and rolls its outcome. OnGUI draws the info
 * panel, computes the success ratio Update later uses, starts attacks through its button and shows
 * the result box whose Ok button resets the attack state.
 */
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Object = UnityEngine.Object;
using Array = UnityScript.Lang.Array;

[System.Serializable]
public class HackingMinigame : MonoBehaviour
{
	/// <summary>
	/// Parallel to pcs_name and TargetEfficiencies, filled in Main; nothing in this class reads it.
	/// </summary>
	public Array pcs_req = new Array();
	/// <summary>
	/// Display name per target index, read in OnGUI as pcs_name[clicked_AS]; Main gives it 12
	/// entries, one for each index 0 to 11.
	/// </summary>
	public Array pcs_name = new Array();
	/// <summary>
	/// Defence value per target index, converted to float in OnGUI and used as the divisor of the
	/// success ratio; Main fills 12 values from 80 to 100.
	/// </summary>
	public Array TargetEfficiencies = new Array();
    /// <summary>
    /// One flag per target where 1 means infiltrated; static, so every instance and other scripts
    /// see the same array, and Start replaces it with the saved one.
    /// </summary>
    [System.NonSerialized]
    public static int[] TargetInfiltrated = new int[13];
    /// <summary>
    /// Seconds of delay after pressing the attack button before progress begins; compared against
    /// timer in Update.
    /// </summary>
    public int time = 3;
    /// <summary>
    /// Index of the currently selected target, static and not assigned anywhere in this class;
    /// values 0 to 11 select a target, anything else hides the marker in Update.
    /// </summary>
    [System.NonSerialized]
    static public int clicked_AS;
    public GUIStyle buttoni2;
    public object tekst;
    /// <summary>
    /// Accumulates seconds while SA_flag1 is false; only the Ok button in OnGUI sets it back to 0.
    /// </summary>
    public float timer;
    /// <summary>
    /// Attack button label, changed to an in-progress text when clicked and while hacking, and
    /// restored by the Ok button.
    /// </summary>
    public string b_txt = "开始进攻";
    /// <summary>
    /// False during the start delay after the button press; set back to true once timer reaches
    /// time, which lets progress accumulate and lets the scrolling text show.
    /// </summary>
    public bool SA_flag1 = true;
    public bool SA_flag2 = true;
    /// <summary>
    /// True while no attack is running; the button only acts when it is true, and Update only
    /// advances progress when it is false.
    /// </summary>
    [System.NonSerialized]
    public static bool SA_flag0 = true;
    /// <summary>
    /// Attack progress from 0 to 1; the bar in OnGUI is drawn at 0.34 of screen width times this
    /// value, and reaching 1 triggers the success roll.
    /// </summary>
    public float HackProgress;
    /// <summary>
    /// Success threshold in percent derived from chance when progress completes, clamped so it is 0
    /// or between 10 and 90.
    /// </summary>
    public float _chance;
    /// <summary>
    /// Random roll from 0 to 99 compared with _chance; kept after the roll so the Ok button can
    /// tell whether a boss attack succeeded.
    /// </summary>
    public int rand_chance;
    /// <summary>
    /// Fractional index into GameVars.hack_txt_array, advanced at 20 per second and wrapped to 0
    /// once above 99.
    /// </summary>
    public float hack_txt_n;
    public string hack_txt = "";
    /// <summary>
    /// Player efficiency divided by the selected target's defence, recomputed every OnGUI pass;
    /// thresholds 0.4 and 0.75 pick the low, medium and high bar.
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
    /// Set once the outcome is rolled; while true, Update holds HackProgress at 0 so the roll is
    /// not repeated and OnGUI shows the result box.
    /// </summary>
    public bool end;
    public float TargetEfficiency;
    public GUIStyle bossGui;
    public GUIStyle icon_bg;
    public Texture2D pc_icon;
    public Texture2D boss_icon;
    public Texture2D text_boss_off;
    public Texture2D text_pc_off;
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
    /// Normal scale of an unselected target; the selected one is set to 0.23 instead.
    /// </summary>
    public Vector3 org = new Vector3(0.15f,0.15f,1);
    
    
    /// <summary>
    /// Marks GameVars.testingcont and loads the saved infiltration flags under the key AS_inf, the
    /// same key Update writes after a successful roll.
    /// </summary>
    public void Start()
    {
        GameVars.testingcont = 1;
        TargetInfiltrated = PlayerPrefsX.GetIntArray("AS_inf",0,12);
    }
    
    /// <summary>
    /// Per-frame logic: updates region, target sprites, selection marker, then runs the attack
    /// state machine whose phases are idle (SA_flag0 true), delay (SA_flag1 false), progress, and
    /// result (end true).
    /// </summary>
    public void Update()
    {

	    // Once both boss targets (10 and 11) are infiltrated and the continent still holds the
	    // first region label, it advances to the next region label.
	    if(TargetInfiltrated[10] == 1 && TargetInfiltrated[11] == 1 && GameVars.kontinent == "亚洲")
	    {
	    	GameVars.kontinent = "欧盟";
	    }
	
        // Swaps the sprite of each infiltrated target to its off sprite; indexes 0 to 9 use
        // off_spr and the two bosses use boss_off, and an index outside 0 to 11 matches no branch.
        for(var index=0; index < TargetInfiltrated.Length; index++)
        {
            if( TargetInfiltrated[index] == 1)
            {
                var targetIndex = index;
		
                if( targetIndex == 0)
                {
                    PcTarget0.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 1)
                {
                    PcTarget1.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 2)
                {
                    PcTarget2.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 3)
                {
                    PcTarget3.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 4)
                {
                    PcTarget4.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 5)
                {
                    PcTarget5.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 6)
                {
                    PcTarget6.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 7)
                {
                    PcTarget7.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 8)
                {
                    PcTarget8.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 9)
                {
                    PcTarget9.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if( targetIndex == 10)
                {
                    BossTarget1.GetComponent<SpriteRenderer>().sprite = boss_off;
                }
                else if( targetIndex == 11)
                {
                    BossTarget2.GetComponent<SpriteRenderer>().sprite = boss_off;
                }
            }
        }
	    // Every branch below resets all twelve targets to org scale except the selected one, which
	    // gets 0.23, then copies its x and y onto the marker while keeping the marker's z.
	    int selectedIndex = clicked_AS;
	    if(selectedIndex == 0)
	    {
            // Same layout repeats for indexes 1 to 9: the chosen machine at 0.23 and the marker
            // scaled to 2.204443.
            PcTarget0.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            // Marker size for ordinary machines; the boss branches scale it to 5 instead.
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget0.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget0.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(clicked_AS == 1)
	    {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget1.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget1.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 2)
	    {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget2.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget2.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 3)
	    {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget3.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
                
            var targetY = PcTarget3.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 4)
	    {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget4.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget4.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 5)
	    {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget5.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget5.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 6)
	    {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget6.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget6.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 7)
	    {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget8.transform.localScale = org;
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget7.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget7.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 8)
	    {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = new Vector3(0.23f,0.23f,1);
            PcTarget9.transform.localScale = org;
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget8.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget8.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 9)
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
            PcTarget9.transform.localScale = new Vector3(0.23f,0.23f,1);
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
            var targetX = PcTarget9.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = PcTarget9.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 10)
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
            // Bosses use the same highlight scale as machines but a larger marker, 5 instead of
            // 2.204443.
            BossTarget1.transform.localScale = new Vector3(0.23f,0.23f,1);
            BossTarget2.transform.localScale = org;
            selected.transform.localScale = new Vector3(5,5,1);
            var targetX = BossTarget1.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = BossTarget1.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else if(selectedIndex == 11)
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
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = new Vector3(0.23f,0.23f,1);
            selected.transform.localScale = new Vector3(5,5,1);
            var targetX = BossTarget2.transform.position.x;
            var posX = selected.transform.position;
            posX.x = targetX;
            selected.transform.position = posX;
            var targetY = BossTarget2.transform.position.y;
            var posY = selected.transform.position;
            posY.y = targetY;
            selected.transform.position = posY;
	    }
	    else
	    {
            // No valid selection: every target returns to org and the marker is parked at x and y
            // of -1000 so it is out of view.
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
            BossTarget1.transform.localScale = org;
            BossTarget2.transform.localScale = org;
            var hiddenX = -1000;
            var posX = selected.transform.position;
            posX.x = hiddenX;
            selected.transform.position = posX;
            var hiddenY = -1000;
            var posY = selected.transform.position;
            posY.y = hiddenY;
            selected.transform.position = posY;
	    }
	    // Delay phase: after the button press the timer runs until it reaches time, for example 3
	    // seconds, before progress starts.
	    if(SA_flag1 == false)
	    {
	    	timer += 1 * Time.deltaTime;
	    }
	    if(timer >= time)
	    {
	    	SA_flag1 = true;
	    }
	    // Progress only runs after the delay, while an attack is active, before progress reaches
	    // 1, and before a result is shown.
	    if((SA_flag1) && (SA_flag0 == false) && (HackProgress < 1) && (end == false))
	    {
	        b_txt = "侵入中";
	        HackingSound.playhack = 1;
		    // Bosses fill at 0.02 per second, taking 50 seconds; machines at 0.01 / 0.1 = 0.1 per
		    // second, taking 10 seconds.
		    if(clicked_AS >9)
		    {
		    	HackProgress += 0.02f * Time.deltaTime;
		    }
		    else
		    {
		    	HackProgress += 0.01f * Time.deltaTime / 0.1f;
		    }
		    // The text index climbs 20 per second, so it cycles through the indices roughly every
		    // 5 seconds; the cast truncates it to an integer index.
		    if(hack_txt_n > 99)
		    {
		    	hack_txt_n = 0;
		    }
		    else
		    {
		    	hack_txt_n += 20 * Time.deltaTime;
		    }
		    hack_txt = GameVars.hack_txt_array[(int)hack_txt_n];
	    }
	    // Outcome roll. Example: chance 0.75 gives _chance 75; Random.Range(0,100) returns 0 to
	    // 99, and any roll up to 75 succeeds, 76 of 100 outcomes.
	    if(HackProgress >= 1)
	    {
	    	_chance = chance * 100;
	    	// Caps the odds at 90 percent; a ratio of 1.2 becomes 120 and is cut to 90.
	    	if(_chance > 90)
	    	{
	    		_chance = 90;
	    	}
	    	// Below 10 percent the odds drop to zero; _chance 0 still succeeds on a roll of
	    	// exactly 0 because the comparison is less than or equal.
	    	if(_chance < 10)
	    	{
	    		_chance = 0;
	    	}
	    	rand_chance = Random.Range(0,100);
	    	if(rand_chance <= _chance)
	    	{
                // Success marks the target and saves the whole flag array immediately, so it
                // persists even if the result box is never dismissed.
                TargetInfiltrated[clicked_AS] = 1;
                PlayerPrefsX.SetIntArray("AS_inf",TargetInfiltrated);
                // Boss wins also increment and save the defeated boss counter; both branches give
                // the reward and stop the hacking sound.
                if( clicked_AS >= 10)
	    		{
        			Functions.Give_Reward();
        			HackingSound.playhack = 0;
        			result_txt = "你已成功侵入目标" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
		    		GameVars.boss_n_def += 1;
					PlayerPrefs.SetInt("bosses_defeated",GameVars.boss_n_def);
		    	}
		    	else
		    	{
        			Functions.Give_Reward();
        			HackingSound.playhack = 0;
        			result_txt = "你成功侵入了目标，获得了经验和知识。但你依然需要警惕。" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
		    	}
	    	}
	    	else
	    	{
        		// Failure applies the penalty and leaves the target flag unchanged, so the target
        		// can be attacked again after Ok.
        		Functions.Give_Penalty();
        		HackingSound.playhack = 0;
        		result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
	    	}
	    	// Setting end here stops this block from rolling again, since the check below zeroes
	    	// progress every following frame.
	    	end = true;
	    }
	    	
	    if(end)
	    {
	    	HackProgress = 0;
	    }
    }

	/// <summary>
	/// Draws the panel for the selected target and the bottom bar. It recomputes chance, which
	/// Update uses when progress completes, and it owns the attack start and Ok reset.
	/// </summary>
	public void OnGUI () 
	{
	    // All rectangles are fractions of Screen.width and Screen.height, so the layout scales
	    // with resolution; the first three boxes are the name panel, the detail panel and the icon
	    // background.
	    GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.5f,Screen.height * 0.2f),"",bossGui);
	    GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * 0.5f,Screen.height * 0.4f),"",bossGui);
	    GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f,Screen.height * 0.2f),"",icon_bg);
	    // Icon selection: bosses 10 and 11 show the off icon when infiltrated and the boss icon
	    // otherwise, and indexes below 10 show the pc off icon or the pc icon.
	    if((clicked_AS == 10) && (TargetInfiltrated[10] == 1) || ((clicked_AS == 11) && (TargetInfiltrated[11] == 1)))
	    {
	    		GUI.DrawTexture (new Rect (Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10.0F);
	    }
	    else if((clicked_AS == 10) || (clicked_AS == 11))
	    {
	    		GUI.DrawTexture (new Rect (Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill, true, 10.0F);
	    }
	    if(clicked_AS < 10)
	    {
		    if(TargetInfiltrated[clicked_AS] == 1)
		    {
		    		GUI.DrawTexture (new Rect (Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill, true, 10.0F);
		    }
		    else
		    {
		    		GUI.DrawTexture (new Rect (Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill, true, 10.0F);
		    }
	    }
	    font.fontSize = (int)(Screen.width * 0.03f);
	    // Indexes both tables with clicked_AS directly, so it must be a valid target index 0 to 11
	    // here.
	    GUI.Label(new Rect(Screen.width * 0.68f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f),pcs_name[clicked_AS].ToString() ,font);
	    TargetEfficiency = System.Convert.ToSingle(TargetEfficiencies[clicked_AS]);
	    // Example: efficiency 60 against defence 80 gives 0.75, which falls in the medium band
	    // below and gives 75 percent odds if the attack completes.
	    chance = GameVars.Efficiency / TargetEfficiency;
	    
	    // Targets not yet infiltrated get the odds label, the bar and the attack button.
	    if((TargetInfiltrated[clicked_AS] == 0))
	    {
	    	font2.fontSize = (int)(Screen.width * 0.022f);
	    	// The label reads chance_indicator before the threshold checks below set it, so on any
	    	// pass it shows the value from the previous one.
	    	GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f),"成功可能" + HackingMinigame2.chance_indicator,font2);
	    	GUI.DrawTexture (new Rect (Screen.width * 0.62f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill, true, 10.0F);
	    	// Idle state: the bar shows a fixed width for the odds band instead of progress.
	    	if(SA_flag0)
	    	{
		    	// Band widths are 0.0825, 0.17921053 and 0.28666666 of screen width for low,
		    	// medium and high.
		    	if(chance < 0.4f)
		    	{
		    		GUI.DrawTexture (new Rect (Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.0825f , Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10.0F);
		    		HackingMinigame2.chance_indicator = "低";
		    	}
		    	else if((chance >= 0.4f) && (chance <= 0.75f))
		    	{
			    	GUI.DrawTexture (new Rect (Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.17921053f , Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10.0F);
		    		HackingMinigame2.chance_indicator = "中";
		    	}
		    	else if(chance > 0.75f)
		    	{
		    		GUI.DrawTexture (new Rect (Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.28666666f , Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10.0F);
		    		HackingMinigame2.chance_indicator = "高";
		    	}
	    	}
	    	else
	    	{
	    		// Active attack: bar width follows HackProgress, full at 0.34 of screen width, and
	    		// the scrolling text appears only after the start delay.
	    		GUI.DrawTexture (new Rect (Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10.0F);
	    		if(SA_flag1)
	    		{
	    			pisava2.fontSize = (int)(Screen.width * 0.012f);
         			GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt,pisava2);
	    		}
	    	}
	    	button.fontSize = (int)(Screen.width * 0.02f);
	    	// The click counts only while idle; it starts the delay phase by clearing both flags,
	    	// and Update begins filling the bar once timer reaches time.
	    	if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.07f), b_txt, button) &&(SA_flag0 == true)) 
	    	{
	    		SA_flag0 = false;
	    		SA_flag1 = false;
	    		b_txt = "开始...";
	    	}
	    }
	    else if(TargetInfiltrated[clicked_AS] == 1)
	    {
	    	font2.fontSize = (int)(Screen.width * 0.025f);
	    	GUI.Label(new Rect(Screen.width * 0.61f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f),"目标已侵入。",font2);
	    }
	    else if (clicked_AS >= 10)
	    {
	    	font2.fontSize = (int)(Screen.width * 0.022f);
	    	GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f),"保护很强\n需要手工接入",font2);
	    }
	   	// Bottom bar with the money icon and the balance; which balance is shown depends on
	   	// GameVars.numberofchar, 1 or 2.
	   	GUI.DrawTexture (new Rect (0, Screen.height - (Screen.height * 0.088f), Screen.width, Screen.height * 2), bot_bar, ScaleMode.StretchToFill, true, 10.0F);
        GUI.DrawTexture (new Rect (Screen.width * 0.02f, Screen.height - (Screen.height * 0.082f), Screen.width * 0.05f, Screen.height * 0.085f), money, ScaleMode.StretchToFill, true, 10.0F);
        font3.fontSize = (int)(Screen.width * 0.03f);
        if(GameVars.numberofchar == 1)
        {
        	GUI.Label(new Rect(Screen.width * 0.083f, Screen.height - (Screen.height * 0.078f), Screen.width * 0.3f, Screen.height * 0), (GameVars.money + " $"),font3);
        }
        else if(GameVars.numberofchar == 2)
        {
        	GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), (GameVars.money1 + " $"),font3);
        }
        // Cleared on every GUI pass; the back button sets the separate loadingbar1 flag before the
        // delayed scene load.
        GameVars.loadingbar = 0;
        if (GUI.Button(new Rect(Screen.width * 0.8f, Screen.height - (Screen.height * 0.087f), Screen.width * 0.066f, Screen.height * 0.085f), b_back, b_back_style))
        {
            GameVars.loadingbar1 = 1;
            StartCoroutine_Auto(ReturnToMenuAfterDelay());
        }
	    // Result overlay drawn on top of everything while end is true; its text comes from
	    // result_txt set in Update.
	    if(end)
	    {
	    	GUI.DrawTexture (new Rect (Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill, true, 10.0F);
	    	GUI.DrawTexture (new Rect (Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill, true, 10.0F);
	    	pisava2.fontSize = (int)(Screen.width * 0.025f);
	    	GUI.TextField (new Rect (Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt,pisava2);
	    	if(GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.725f, Screen.width * 0.2f, Screen.height * 0.075f), "Ok", button))
	    	{
	    		// A boss only sets bosslevel if the stored roll was a success: index 10 gives 10 %
	    		// 10 + 9 = 9, index 11 gives 10.
	    		if((clicked_AS >= 10) && (rand_chance <= _chance))
	    		{
		    		GameVars.bosslevel = ((clicked_AS % 10) + 9);
		    	}
		    	// Returns to the idle state: flags back to true, label restored, odds and timer
		    	// zeroed, and end cleared so Update can run a new attack.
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
	/// Started by the back button; waits one second so the loading flag can take effect, then loads
	/// scene index 1.
	/// </summary>
	public IEnumerator ReturnToMenuAfterDelay() 
	{
        yield return new WaitForSeconds(1);
        Application.LoadLevel(1);
	}

	/// <summary>
	/// Fills the per-target tables, with names and defence values in matching order for indexes 0
	/// to 11.
	/// </summary>
	public void Main()
	{
		pcs_req = new int[] { -1, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
		pcs_name = new string[] { "某黑客组织", "银行", "高等安全云", "高等安全\n网站", "某黑客组织", "高级安全服务器", "在线商城", "工场", "铁道交通\n系统", "亚洲\n搜索协会", "光明网主机", "手机网络" };
		TargetEfficiencies = new int[] { 80, 82, 83, 84, 86, 88, 89, 90, 91, 93, 95, 100 };
	}
}
