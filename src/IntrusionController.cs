/*
 * Runs one map screen's hacking minigame for ten targets, with slots 0 to 8 as ordinary targets
 * and slot 9 as the boss, chosen through the static clicked_AU. Update marks infiltrated targets
 * with their off sprite, enlarges the selected one and moves the highlight marker onto it, then
 * advances a delayed progress bar and rolls for success once the bar is full. OnGUI draws the side
 * panel, computes the chance that Update rolls against, takes the start click and shows the result
 * dialog, whose Ok button resets the state. Infiltration flags persist through PlayerPrefsX under
 * one key, loaded in Start and written on each success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class IntrusionController : MonoBehaviour
{
    /// <summary>
    /// Filled by Main so that entry i holds i - 1, running from -1 for slot 0 to 8 for slot 9.
    /// </summary>
    public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();
    
    /// <summary>
    /// Display names per slot, filled by Main; OnGUI indexes it with clicked_AU, so it needs an
    /// entry for every slot that can be selected.
    /// </summary>
    public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();
    
    /// <summary>
    /// Per-slot divisors of GameVars.Efficiency, filled by Main; a larger value gives that slot a
    /// lower success chance.
    /// </summary>
    public UnityScript.Lang.Array PcEfficiencies = new UnityScript.Lang.Array();
    
    /// <summary>
    /// Seconds that must pass after the start click before progress begins; compared against timer.
    /// </summary>
    public int time = 3;
    
    public GUIStyle buttoni2;
    
    public object tekst;
    
    /// <summary>
    /// Seconds counted since the start click; it only advances while SA_flag1 is false and is
    /// cleared by the result dialog's Ok button.
    /// </summary>
    public float timer;
    
    public string b_txt = "开始进攻";
    
    /// <summary>
    /// False from the start click until timer reaches time; progress and the scrolling status text
    /// wait for it to be true again.
    /// </summary>
    public bool SA_flag1 = true;
    
    public bool SA_flag2 = true;
    
    /// <summary>
    /// Fill of the progress bar from 0 to 1; reaching 1 triggers the success roll in Update.
    /// </summary>
    public float HackProgress;
    
    /// <summary>
    /// Success chance as a percentage, capped at 90 and forced to 0 below 10 before the roll.
    /// </summary>
    public float _chance;
    
    /// <summary>
    /// The roll, 0 to 99; the hack succeeds when it is not greater than _chance.
    /// </summary>
    public int rand_chance;
    
    /// <summary>
    /// Float cursor into GameVars.hack_txt_array, advanced 20 per second and wrapped to 0 once it
    /// is above 99.
    /// </summary>
    public float hack_txt_n;
    
    public string hack_txt = string.Empty;
    
    /// <summary>
    /// Ratio of GameVars.Efficiency to the slot's divisor, recomputed by OnGUI on each GUI pass and
    /// read by Update for the roll.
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
    /// Index of the selected target, shared across instances: 0 to 8 select PcTarget0 to PcTarget8
    /// and 9 selects BossTarget; any other value hides the highlight marker.
    /// </summary>
    [NonSerialized]
    public static int clicked_AU;
    
    /// <summary>
    /// One flag per slot, set to 1 once that target has been hacked; Start replaces it with the
    /// saved array.
    /// </summary>
    [NonSerialized]
    public static int[] PcInfiltrated = new int[10];
    
    /// <summary>
    /// True while no hack is running; the start click clears it and the Ok button sets it again.
    /// Because it is static, every instance shares it.
    /// </summary>
    [NonSerialized]
    public static bool SA_flag0 = true;
    
    /// <summary>
    /// True while the result dialog is open; it also holds HackProgress at 0 so the roll does not
    /// repeat.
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
    /// Highlight marker moved onto the selected target, or parked at (-1000, -1000) when the index
    /// is outside 0 to 9.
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
    
    public Sprite boss_off;
    
    public Sprite off_spr;
    
    public Texture2D bot_bar;
    
    public Texture2D money;
    
    public GUIStyle font3;
    
    public Texture b_back;
    
    public GUIStyle b_back_style;
    
    /// <summary>
    /// Normal scale for unselected targets; the selected target is drawn at 0.23 instead.
    /// </summary>
    public Vector3 org = new UnityEngine.Vector3(0.15f, 0.15f, 1f);
    
    public void Start()
    {
        GameVars.testingcont = 1;
        // Loads the infiltration flags under the same key that Update writes after a success,
        // passing 0 and 10 to PlayerPrefsX.
        IntrusionController.PcInfiltrated = PlayerPrefsX.GetIntArray("AU_inf", 0, 10);
    }
    
    /// <summary>
    /// Each frame, refreshes the target sprites and the selection highlight, runs the start delay
    /// and the progress, and settles the outcome when the bar is full.
    /// </summary>
    public void Update()
    {
        // Once the boss slot is infiltrated, GameVars.kontinent is switched away from the literal
        // it is compared with here; the check repeats every frame.
        if ((IntrusionController.PcInfiltrated[9] == 1) && (GameVars.kontinent == "Australia"))
        {
            GameVars.kontinent = "亚洲";
        }
        
        // Re-applies the off sprite to every flagged target each frame, and assigning the same
        // sprite again changes nothing. Slot 9 uses boss_off instead of off_spr.
        for (int i = 0; i < IntrusionController.PcInfiltrated.Length; i++)
        {
            if ((IntrusionController.PcInfiltrated[i] == 1))
            {
                int slot = i;
                if ((slot == 0))
                {
                    ((SpriteRenderer) (PcTarget0.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 1))
                {
                    ((SpriteRenderer) (PcTarget1.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 2))
                {
                    ((SpriteRenderer) (PcTarget2.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 3))
                {
                    ((SpriteRenderer) (PcTarget3.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 4))
                {
                    ((SpriteRenderer) (PcTarget4.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 5))
                {
                    ((SpriteRenderer) (PcTarget5.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 6))
                {
                    ((SpriteRenderer) (PcTarget6.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 7))
                {
                    ((SpriteRenderer) (PcTarget7.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 8))
                {
                    ((SpriteRenderer) (PcTarget8.GetComponent<SpriteRenderer>())).sprite = off_spr;
                }
                else if ((slot == 9))
                {
                    ((SpriteRenderer) (BossTarget.GetComponent<SpriteRenderer>())).sprite = boss_off;
                }
                
            }
            
        }
        
        // Each branch first restores all other targets to org so that only the current selection
        // stays enlarged; for example, switching from slot 2 to slot 5 shrinks PcTarget2 back.
        int selectedIndex = IntrusionController.clicked_AU;
        if ((selectedIndex == 0))
        {
            PcTarget0.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            // The marker is drawn at 2.204443 around ordinary targets and at 5 around the boss.
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget0.transform.position.x;
            // Transform.position returns a copy, so x is changed on a local Vector3 and written
            // back; the marker keeps its own z.
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget0.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 1))
        {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget1.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget1.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 2))
        {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget2.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget2.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 3))
        {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget3.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget3.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 4))
        {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget4.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget4.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 5))
        {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget5.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget5.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 6))
        {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget6.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget6.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 7))
        {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget7.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget7.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 8))
        {
            PcTarget0.transform.localScale = org;
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            BossTarget.transform.localScale = org;
            selected.transform.localScale = new UnityEngine.Vector3(2.204443f, 2.204443f, 1f);
            float targetX = PcTarget8.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = PcTarget8.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else if ((selectedIndex == 9))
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
            BossTarget.transform.localScale = new UnityEngine.Vector3(0.23f, 0.23f, 1f);
            // The boss gets a larger marker, 5 instead of 2.204443.
            selected.transform.localScale = new UnityEngine.Vector3(5f, 5f, 1f);
            float targetX = BossTarget.transform.position.x;
            Vector3 positionX = selected.transform.position;
            positionX.x = targetX;
            selected.transform.position = positionX;
            float targetY = BossTarget.transform.position.y;
            Vector3 positionY = selected.transform.position;
            positionY.y = targetY;
            selected.transform.position = positionY;
        }
        else
        {
            // Any index outside 0 to 9 resets every target to normal scale and moves the marker
            // far off screen.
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
            int hiddenX = -1000;
            Vector3 positionX = selected.transform.position;
            positionX.x = hiddenX;
            selected.transform.position = positionX;
            int hiddenY = -1000;
            Vector3 positionY = selected.transform.position;
            positionY.y = hiddenY;
            selected.transform.position = positionY;
        }
        
        // Start delay: after the click SA_flag1 is false, so timer accumulates; with time = 3,
        // progress begins about three seconds later.
        if ((!SA_flag1))
        {
            timer += 1 * Time.deltaTime;
        }
        
        // Once timer reaches time, SA_flag1 turns true again; only the Ok button resets timer, so
        // the flag stays true for the rest of the run.
        if ((!(timer < time)))
        {
            SA_flag1 = true;
        }
        
        // Progress runs only when the delay is over, a hack has been started, the bar is not yet
        // full and no result is showing.
        if (SA_flag1 && !SA_flag0 && !(HackProgress >= 1) && !end)
        {
            b_txt = "侵入中";
            HackingSound.playhack = 1;
            // Boss progress grows 0.02 per second and takes about 50 seconds to fill; other
            // targets grow 0.01 / 0.1 = 0.1 per second and take about 10 seconds.
            if ((IntrusionController.clicked_AU == 9))
            {
                HackProgress += 0.02f * Time.deltaTime;
            }
            else
            {
                HackProgress += 0.01f * Time.deltaTime / 0.1f;
            }
            
            // The cursor rises 20 per second and wraps only after passing 99, so it can reach an
            // index just above 99, depending on frame time; hack_txt_array must cover those
            // indices.
            if ((!(hack_txt_n <= 99)))
            {
                hack_txt_n = 0;
            }
            else
            {
                hack_txt_n += 20 * Time.deltaTime;
            }
            
            hack_txt = GameVars.hack_txt_array[((int) hack_txt_n)];
        }
        
        // Settles the hack once the bar is full: converts chance to a percentage, clamps it,
        // rolls, and records the outcome.
        if ((!(HackProgress < 1)))
        {
            // Example: chance 0.806 gives _chance 80.6, which is kept; chance 1.2 gives 120, which
            // is capped at 90; chance 0.05 gives 5, which is forced to 0.
            _chance = chance * 100;
            if ((!(_chance <= 90)))
            {
                _chance = 90;
            }
            
            if ((!(_chance >= 10)))
            {
                _chance = 0;
            }
            
            // Range(int, int) excludes the upper bound, so the roll is 0 to 99; with _chance 80.6
            // the values 0 to 80 succeed, 81 chances in 100. With _chance 0, a roll of 0 still
            // passes.
            rand_chance = UnityEngine.Random.Range(0, 100);
            if ((!(rand_chance > _chance)))
            {
                // The flag is saved at once so the target stays infiltrated across sessions; the
                // sprite loop picks it up on the next frame.
                IntrusionController.PcInfiltrated[IntrusionController.clicked_AU] = 1;
                PlayerPrefsX.SetIntArray("AU_inf", IntrusionController.PcInfiltrated);
                if ((IntrusionController.clicked_AU == 9))
                {
                    // A boss success also counts the boss as defeated and stores the new total
                    // under bosses_defeated.
                    Functions.Give_Reward();
                    HackingSound.playhack = 0;
                    result_txt = "你已成功侵入目标" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
                    GameVars.boss_n_def++;
                    PlayerPrefs.SetInt("bosses_defeated", GameVars.boss_n_def);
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
                // On failure the flag stays 0, so the same target can be attempted again after the
                // dialog is closed.
                Functions.Give_Penalty();
                HackingSound.playhack = 0;
                result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
            }
            
            // Opening the dialog blocks further progress through the check above.
            end = true;
        }
        
        // Resetting here, in the same frame as the roll, keeps HackProgress below 1, so the roll
        // is not repeated on later frames while the dialog is open.
        if (end)
        {
            HackProgress = 0;
        }
        
    }
    
    /// <summary>
    /// Draws the side panel for the selected target, the bottom bar and the result dialog. It also
    /// computes chance, which Update uses, so clicked_AU must index valid entries of pcs_name,
    /// PcEfficiencies and PcInfiltrated whenever this runs.
    /// </summary>
    public void OnGUI()
    {
        GUI.Box(new UnityEngine.Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, bossGui);
        GUI.Box(new UnityEngine.Rect(Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * 0.5f, Screen.height * 0.4f), string.Empty, bossGui);
        GUI.Box(new UnityEngine.Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
        // Boss slot icon: the off texture once the boss is infiltrated, the boss icon otherwise;
        // slots below 9 use the PC pair below.
        if ((((IntrusionController.clicked_AU == 9) && (IntrusionController.PcInfiltrated[9] == 1))))
        {
            GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10f);
        }
        else if (((IntrusionController.clicked_AU == 9) || ((IntrusionController.clicked_AU == 9))))
        {
            GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill, true, 10f);
        }
        
        if ((IntrusionController.clicked_AU < 9))
        {
            if ((IntrusionController.PcInfiltrated[IntrusionController.clicked_AU] == 1))
            {
                GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill, true, 10f);
            }
            else
            {
                GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill, true, 10f);
            }
            
        }
        
        font.fontSize = (int)(Screen.width * 0.03f);
        GUI.Label(new UnityEngine.Rect(Screen.width * 0.68f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), ((System.Object)(pcs_name[IntrusionController.clicked_AU])).ToString(), font);
        // The table entry is unboxed to float before dividing; for example, GameVars.Efficiency 50
        // with slot 0's divisor 62 gives a chance of about 0.806.
        EfficiencyDivisor = RuntimeServices.UnboxSingle(PcEfficiencies[IntrusionController.clicked_AU]);
        chance = GameVars.Efficiency / EfficiencyDivisor;
        if ((IntrusionController.PcInfiltrated[IntrusionController.clicked_AU] == 0))
        {
            font2.fontSize = (int)(Screen.width * 0.022f);
            // chance_indicator is assigned further down, so this label shows the value from the
            // previous GUI pass.
            GUI.Label(new UnityEngine.Rect(Screen.width * 0.62f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "成功可能" + HackingMinigame2.chance_indicator, font2);
            GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.62f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill, true, 10f);
            // Before the start click, the bar shows one of three fixed widths by chance band:
            // below 0.4, from 0.4 to 0.75, and above 0.75, each with its own indicator text.
            if (SA_flag0)
            {
                if ((chance < 0.4f))
                {
                    GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
                    HackingMinigame2.chance_indicator = "低";
                }
                else if ((chance >= 0.4f) && (chance <= 0.75f))
                {
                    GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
                    HackingMinigame2.chance_indicator = "中";
                }
                else if ((chance > 0.75f))
                {
                    GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
                    HackingMinigame2.chance_indicator = "高";
                }
            }
            else
            {
                // During a hack the bar width is 0.34 of the screen width times HackProgress, so
                // it is 0.17 when half full; the status text appears only after the start delay.
                GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
                if (SA_flag1)
                {
                    pisava2.fontSize = (int)(Screen.width * 0.012f);
                    GUI.Label(new UnityEngine.Rect(Screen.width * 0.62f, Screen.height * 0.57f, Screen.width, Screen.height * 0.03f), hack_txt, pisava2);
                }
                
            }
            
            button.fontSize = (int)(Screen.width * 0.02f);
            // The click has an effect only when no hack is running; clearing SA_flag1 starts the
            // delay timer in Update.
            if (GUI.Button(new UnityEngine.Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.07f), b_txt, button) && SA_flag0)
            {
                SA_flag0 = false;
                SA_flag1 = false;
                b_txt = "开始...";
            }
            
        }
        else if ((IntrusionController.PcInfiltrated[IntrusionController.clicked_AU] == 1))
        {
            font2.fontSize = (int)(Screen.width * 0.025f);
            GUI.Label(new UnityEngine.Rect(Screen.width * 0.61f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "目标已侵入。", font2);
        }
        else if ((IntrusionController.clicked_AU >= 9))
        {
            font2.fontSize = (int)(Screen.width * 0.022f);
            GUI.Label(new UnityEngine.Rect(Screen.width * 0.62f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "保护很强\n需要手工接入", font2);
        }
        
        // Bottom bar with the current character's money: GameVars.money when numberofchar is 1,
        // money1 when it is 2.
        GUI.DrawTexture(new UnityEngine.Rect(0, Screen.height - Screen.height * 0.088f, Screen.width, Screen.height * 2), bot_bar, ScaleMode.StretchToFill, true, 10f);
        GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.02f, Screen.height - Screen.height * 0.082f, Screen.width * 0.05f, Screen.height * 0.085f), money, ScaleMode.StretchToFill, true, 10f);
        font3.fontSize = (int)(Screen.width * 0.03f);
        if ((GameVars.numberofchar == 1))
        {
            GUI.Label(new UnityEngine.Rect(Screen.width * 0.083f, Screen.height - Screen.height * 0.078f, Screen.width * 0.3f, Screen.height * 0.06f), GameVars.money + " $", font3);
        }
        else if ((GameVars.numberofchar == 2))
        {
            GUI.Label(new UnityEngine.Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameVars.money1 + " $", font3);
        }
        
        // loadingbar is cleared on every GUI pass; the back button sets loadingbar1 and loads
        // scene 1 after a one-second wait.
        GameVars.loadingbar = 0;
        if ((GUI.Button(new UnityEngine.Rect(Screen.width * 0.8f, Screen.height - Screen.height * 0.087f, Screen.width * 0.066f, Screen.height * 0.085f), b_back, b_back_style)))
        {
            GameVars.loadingbar1 = 1;
            StartCoroutine(wait());
        }
        
        // Result dialog; the TextField's return value is not stored, so the text shown is always
        // result_txt.
        if (end)
        {
            GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill, true, 10f);
            GUI.DrawTexture(new UnityEngine.Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill, true, 10f);
            pisava2.fontSize = (int)(Screen.width * 0.025f);
            GUI.TextField(new UnityEngine.Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
            if ((GUI.Button(new UnityEngine.Rect(Screen.width * 0.18f, Screen.height * 0.725f, Screen.width * 0.2f, Screen.height * 0.075f), "Ok", button)))
            {
                // This check must run before rand_chance and _chance are cleared below: after the
                // reset both are 0, and 0 > 0 is false, so the check would pass for any boss
                // selection.
                if (((IntrusionController.clicked_AU == 9) && !(rand_chance > _chance)))
                {
                    GameVars.bosslevel = 7;
                }
                
                // Returns to the idle state, so the button shows its start label again and another
                // target, or the same failed one, can be attempted.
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
    /// Waits one second, then loads scene index 1.
    /// </summary>
    public IEnumerator wait()
    {
        
        yield return new WaitForSeconds(1);
        UnityEngine.Application.LoadLevel(1);
    }
    
    /// <summary>
    /// Fills the per-slot tables that OnGUI reads through clicked_AU. PcEfficiencies holds eleven
    /// values, and slots 0 to 9 use the first ten, so the boss slot gets 74.
    /// </summary>
    public void Main()
    {
        pcs_req = new int[] { -1, 0, 1, 2, 3, 4, 5, 6, 7, 8 };
        pcs_name = new string[] { "高等安全\n网站", "Povarzion公司", "大学", "高等安全云", "某黑客的电脑", "网咖", "外包托管者", "在线商城", "澳洲\n服务群", "网络\n防御部门" };
        PcEfficiencies = new int[] { 62, 63, 64, 66, 67, 69, 70, 71, 72, 74, 79 };
    }
}
