/*
 * Runs a target-selection and intrusion minigame screen with ten ordinary target slots (indices
 * 0–9) and two boss slots (10 and 11). Start loads each slot's saved status. Update then greys out
 * slots already taken, highlights whichever slot the shared static clicked_AS points at, and
 * advances and resolves an intrusion that the button drawn in OnGUI starts. OnGUI computes the
 * success chance from GameVars.Efficiency and the slot's divisor, draws the info panel, the
 * progress bar, the bottom bar and the result dialog, and its OK button resets the state for the
 * next attempt. The two methods share flags and fields, and each one reads values that the other
 * wrote on an earlier frame.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class IntrusionController2 : MonoBehaviour
{
    public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();
    /// <summary>
    /// Display names indexed by slot number; OnGUI reads the entry at clicked_AS and calls ToString
    /// on it for the header label.
    /// </summary>
    public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();
    /// <summary>
    /// Per-slot divisors indexed by slot number; OnGUI unboxes the entry for clicked_AS as a float
    /// and divides GameVars.Efficiency by it to get chance.
    /// </summary>
    public UnityScript.Lang.Array PcEfficiencies = new UnityScript.Lang.Array();
    /// <summary>
    /// Start delay in seconds, compared against timer after the start button is pressed; progress
    /// only advances once timer reaches this value.
    /// </summary>
    public int time = 3;
    public GUIStyle buttoni2;
    /// <summary>
    /// Index of the currently selected slot, with 0–9 for ordinary targets and 10–11 for bosses. It
    /// is static and shared, and nothing in this class writes it; any other value hides the
    /// selection marker.
    /// </summary>
    [System.NonSerialized]
    public static int clicked_AS;
    public object tekst;
    /// <summary>
    /// Seconds accumulated while SA_flag1 is false; the OK button in the result dialog sets it back
    /// to 0.
    /// </summary>
    public float timer;
    /// <summary>
    /// Caption of the start button; Update and OnGUI swap it between the idle, starting and
    /// in-progress texts.
    /// </summary>
    public string b_txt = "开始进攻";
    /// <summary>
    /// False during the start delay that follows a button press; Update sets it true again once
    /// timer reaches time, which lets progress begin and shows hack_txt.
    /// </summary>
    public bool SA_flag1 = true;
    public bool SA_flag2 = true;
    /// <summary>
    /// Intrusion progress from 0 upward; reaching 1 triggers the success roll in Update, and OnGUI
    /// scales the bar width by it.
    /// </summary>
    public float HackProgress;
    /// <summary>
    /// Success threshold as a percentage, equal to chance * 100 capped at 90; the OK handler reads
    /// it again to decide whether a boss was beaten.
    /// </summary>
    public float _chance;
    /// <summary>
    /// Roll in 0..99 that is compared against _chance; it is kept until OK so the dialog can check
    /// the outcome.
    /// </summary>
    public int rand_chance;
    /// <summary>
    /// Fractional cursor into GameVars.hack_txt_array; it rises at 20 per second and wraps to 0
    /// once it passes 40.
    /// </summary>
    public float hack_txt_n;
    public string hack_txt = string.Empty;
    /// <summary>
    /// Ratio GameVars.Efficiency / EfficiencyDivisor, recomputed in every OnGUI pass and consumed
    /// by Update when progress completes.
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
    /// True while the result dialog is shown; it blocks further progress, and Update holds
    /// HackProgress at 0 for as long as it is set.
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
    /// Marker object that Update moves onto the selected slot and scales, or sends to (-1000,
    /// -1000) when no valid slot is selected.
    /// </summary>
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
    public GameObject PcSlot9;
    public GameObject BossSlot1;
    public GameObject BossSlot2;
    public Sprite boss_off;
    public Sprite off_spr;
    /// <summary>
    /// Per-slot status, where 1 means already taken and 0 means open. It is static, so every
    /// instance shares it, and Start replaces it with the saved array.
    /// </summary>
    [System.NonSerialized]
    public static int[] IntrusionStatus = new int[13];
    /// <summary>
    /// True while idle. The start button clears it, and the OK button in the result dialog sets it
    /// back. It is static, so its state is shared across instances.
    /// </summary>
    [System.NonSerialized]
    public static bool SA_flag0 = true;
    public Texture2D bot_bar;
    public Texture2D money;
    public GUIStyle font3;
    public Texture b_back;
    public GUIStyle b_back_style;
    /// <summary>
    /// Normal scale of every slot that is not selected; the constructor sets it to 0.15, and the
    /// selected slot grows to 0.23.
    /// </summary>
    public Vector3 org;
    
    public virtual void Start()
    {
        // Sets a shared GameVars value to 1 whenever this screen starts.
        GameVars.testingcont = 1;
        // Loads the statuses saved under "AS_inf", the same key that a successful intrusion writes
        // back to.
        IntrusionStatus = PlayerPrefsX.GetIntArray("AS_inf", 0, 12);
    }
    
    /// <summary>
    /// Runs once per frame in three stages: it refreshes the slot sprites from IntrusionStatus,
    /// places the selection highlight, and then advances or resolves the intrusion according to
    /// SA_flag0, SA_flag1, timer and end.
    /// </summary>
    public virtual void Update()
    {
        int i;
        int a;
        // Every slot whose status is 1 gets its "off" sprite. Nothing here restores the original
        // sprite, so a slot stays greyed once it is marked.
        for (a = 0; a < IntrusionStatus.Length; a++)
        {
            if (IntrusionStatus[a] == 1)
            {
                i = a;
                if (i == 0)
                {
                    PcSlot0.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 1)
                {
                    PcSlot1.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 2)
                {
                    PcSlot2.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 3)
                {
                    PcSlot3.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 4)
                {
                    PcSlot4.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 5)
                {
                    PcSlot5.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 6)
                {
                    PcSlot6.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 7)
                {
                    PcSlot7.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 8)
                {
                    PcSlot8.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 9)
                {
                    PcSlot9.GetComponent<SpriteRenderer>().sprite = off_spr;
                }
                else if (i == 10)
                {
                    // Boss slots use boss_off, while ordinary slots use off_spr.
                    BossSlot1.GetComponent<SpriteRenderer>().sprite = boss_off;
                }
                else if (i == 11)
                {
                    BossSlot2.GetComponent<SpriteRenderer>().sprite = boss_off;
                }
            }
        }
        // Each branch enlarges the chosen slot to 0.23, resets all eleven other slots to org, and
        // then moves the marker onto the chosen slot.
        var index = clicked_AS;
        if (index == 0)
        {
            PcSlot0.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            // Marker scale for an ordinary slot; boss slots use 5 instead, because the boss
            // sprites are framed at a different size.
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            // The position is copied, then x and y are overwritten, so the marker keeps its own z
            // value and draws in the same layer as before.
            var position = selected.transform.position;
            position.x = PcSlot0.transform.position.x;
            position.y = PcSlot0.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 1)
        {
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot1.transform.position.x;
            position.y = PcSlot1.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 2)
        {
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot2.transform.position.x;
            position.y = PcSlot2.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 3)
        {
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot3.transform.position.x;
            position.y = PcSlot3.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 4)
        {
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot4.transform.position.x;
            position.y = PcSlot4.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 5)
        {
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot5.transform.position.x;
            position.y = PcSlot5.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 6)
        {
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot6.transform.position.x;
            position.y = PcSlot6.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 7)
        {
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot7.transform.position.x;
            position.y = PcSlot7.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 8)
        {
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot8.transform.position.x;
            position.y = PcSlot8.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 9)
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
            PcSlot9.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1);
            var position = selected.transform.position;
            position.x = PcSlot9.transform.position.x;
            position.y = PcSlot9.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 10)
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
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            BossSlot2.transform.localScale = org;
            // Boss-slot marker scale.
            selected.transform.localScale = new Vector3(5, 5, 1);
            var position = selected.transform.position;
            position.x = BossSlot1.transform.position.x;
            position.y = BossSlot1.transform.position.y;
            selected.transform.position = position;
        }
        else if (index == 11)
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
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = new Vector3(0.23f, 0.23f, 1);
            selected.transform.localScale = new Vector3(5, 5, 1);
            var position = selected.transform.position;
            position.x = BossSlot2.transform.position.x;
            position.y = BossSlot2.transform.position.y;
            selected.transform.position = position;
        }
        else
        {
            // Any selection outside 0–11 resets every slot to org and parks the marker at (-1000,
            // -1000), where it is off view.
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            PcSlot9.transform.localScale = org;
            BossSlot1.transform.localScale = org;
            BossSlot2.transform.localScale = org;
            var position = selected.transform.position;
            position.x = -1000;
            position.y = -1000;
            selected.transform.position = position;
        }
        // The delay timer only counts while SA_flag1 is false, which is from the button press
        // until timer reaches time.
        if (!SA_flag1)
        {
            timer += 1 * Time.deltaTime;
        }
        // This check also runs while idle; because timer keeps its last value, SA_flag1 stays true
        // until the button clears it.
        if (!(timer < time))
        {
            SA_flag1 = true;
        }
        // Progress needs all four conditions: the delay is over, an attack was started, progress
        // is still below 1, and no result dialog is open.
        if (SA_flag1)
        {
            if (!SA_flag0)
            {
                if (!(HackProgress >= 1))
                {
                    if (!end)
                    {
                        b_txt = "侵入中";
                        // The step is 0.01 * deltaTime / 0.3, or about 0.0333 per second, so
                        // progress takes roughly 30 seconds to go from 0 to 1.
                        HackProgress += 0.01f * Time.deltaTime / 0.3f;
                        // The counter climbs at 20 per second and wraps to 0 once it exceeds 40,
                        // so the text cycles through the array about every two seconds.
                        if (!(hack_txt_n <= 40))
                        {
                            hack_txt_n = 0;
                        }
                        else
                        {
                            hack_txt_n += 20 * Time.deltaTime;
                        }
                        // The cast to int truncates, so a cursor of 17.8 picks entry 17.
                        hack_txt = GameVars.hack_txt_array[(int) hack_txt_n];
                    }
                }
            }
        }
        // This resolves the attempt once progress reaches 1. Because the end branch below sets
        // HackProgress back to 0 in the same frame, the roll happens only once per attempt.
        if (!(HackProgress < 1))
        {
            // Converts chance to a percentage and caps it at 90. For example, a chance of 1.2
            // gives 120, which becomes 90, so success can never be certain.
            _chance = chance * 100;
            if (!(_chance <= 90))
            {
                _chance = 90;
            }
            // The integer Random.Range excludes its upper bound, giving 0..99. Success means
            // rand_chance <= _chance, so _chance = 50 succeeds on the 51 values from 0 to 50.
            rand_chance = Random.Range(0, 100);
            if (!(rand_chance > _chance))
            {
                // Marks the slot as taken and saves the whole array right away, so the slot stays
                // taken on the next Start.
                IntrusionStatus[clicked_AS] = 1;
                PlayerPrefsX.SetIntArray("AS_inf", IntrusionStatus);
                // Boss slots also raise the defeated-boss count and persist it. Both branches give
                // the same reward, and they differ only in the message.
                if (clicked_AS >= 10)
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
                // A failed roll gives the penalty, and the slot status stays 0, so the same target
                // can be attempted again.
                Functions.Give_Penalty();
                result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
            }
            // Opens the result dialog in OnGUI, which stays up until OK is pressed.
            end = true;
        }
        // Holding progress at 0 while the dialog is open stops the resolution block from firing
        // again on later frames.
        if (end)
        {
            HackProgress = 0;
        }
    }
    
    /// <summary>
    /// Draws the screen once per GUI event. It recomputes chance for the selected slot, which
    /// Update later uses for the roll, and it handles the start, back and OK buttons that switch
    /// between the idle, starting, running and result states.
    /// </summary>
    public virtual void OnGUI()
    {
        // Sizes are fractions of Screen.width and Screen.height, so the layout scales with the
        // resolution.
        GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, bossGui);
        GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * 0.5f, Screen.height * 0.4f), string.Empty, bossGui);
        GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
        // The icon choice depends on the slot kind and its status: a taken boss, an open boss, a
        // taken ordinary target, or an open ordinary target.
        if ((clicked_AS == 10 && IntrusionStatus[10] == 1) || (clicked_AS == 11 && IntrusionStatus[11] == 1))
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off, ScaleMode.StretchToFill, true, 10f);
        }
        else if (clicked_AS == 10 || clicked_AS == 11)
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon, ScaleMode.StretchToFill, true, 10f);
        }
        // Ordinary slots pick between the taken icon and the open icon here; boss slots were
        // already handled above.
        if (clicked_AS < 10)
        {
            if (IntrusionStatus[clicked_AS] == 1)
            {
                GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off, ScaleMode.StretchToFill, true, 10f);
            }
            else
            {
                GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon, ScaleMode.StretchToFill, true, 10f);
            }
        }
        font.fontSize = (int) (Screen.width * 0.03f);
        GUI.Label(new Rect(Screen.width * 0.68f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), pcs_name[clicked_AS].ToString(), font);
        // chance is Efficiency divided by the slot's divisor. For example, an Efficiency of 20 on
        // slot 3 (divisor 35) gives about 0.571, which the tiers below treat as medium.
        EfficiencyDivisor = RuntimeServices.UnboxSingle(PcEfficiencies[clicked_AS]);
        chance = GameVars.Efficiency / EfficiencyDivisor;
        // Only open slots show the chance display and the start button; taken slots show a fixed
        // label instead.
        if (IntrusionStatus[clicked_AS] == 0)
        {
            font2.fontSize = (int) (Screen.width * 0.022f);
            // This label is drawn before the tier code below assigns chance_indicator, so it shows
            // the value from the previous GUI pass.
            GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "成功可能" + HackingMinigame2.chance_indicator, font2);
            GUI.DrawTexture(new Rect(Screen.width * 0.62f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg, ScaleMode.StretchToFill, true, 10f);
            // While idle, the bar shows the chance tier. During an attack it shows progress
            // instead.
            if (SA_flag0)
            {
                // Tiers: below 0.4 is low and draws a short bar, 0.4 to 0.75 inclusive is medium,
                // and above 0.75 is high. Each tier sets a fixed bar width rather than one
                // proportional to chance.
                if (!(chance >= 0.4f))
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
                    HackingMinigame2.chance_indicator = "低";
                }
                else if (chance >= 0.4f && chance <= 0.75f)
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
                    HackingMinigame2.chance_indicator = "中";
                }
                else if (chance > 0.75f)
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
                    HackingMinigame2.chance_indicator = "高";
                }
            }
            else
            {
                // The bar width is 0.34 of the screen width times progress, so it reaches 0.34
                // when HackProgress hits 1.
                GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * (0.34f * HackProgress), Screen.height * 0.03f), bar, ScaleMode.StretchToFill, true, 10f);
                // The scrolling text appears only after the start delay, once SA_flag1 is true
                // again.
                if (SA_flag1)
                {
                    pisava2.fontSize = (int) (Screen.width * 0.012f);
                    GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt, pisava2);
                }
            }
            button.fontSize = (int) (Screen.width * 0.02f);
            // Pressing the button only has an effect while idle. Clearing both flags starts the
            // delay timer in Update, so pressing again during an attack does nothing.
            if (GUI.Button(new Rect(Screen.width * 0.7f, Screen.height * 0.65f, Screen.width * 0.2f, Screen.height * 0.05f), b_txt, button))
            {
                if (SA_flag0)
                {
                    SA_flag0 = false;
                    SA_flag1 = false;
                    b_txt = "开始...";
                }
            }
        }
        else if (IntrusionStatus[clicked_AS] == 1)
        {
            // Label for a slot that is already taken.
            font2.fontSize = (int) (Screen.width * 0.025f);
            GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "已侵入的目标", font2);
        }
        else if (clicked_AS >= 10)
        {
            // Boss slots whose status is neither 0 nor 1 show a message instead of a start button.
            font2.fontSize = (int) (Screen.width * 0.022f);
            GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "保护很强\n需要手工接入", font2);
        }
        // The bottom bar shows the name and money of the active character, chosen by
        // GameVars.numberofchar; any value other than 1 or 2 leaves both labels out.
        GUI.DrawTexture(new Rect(0, Screen.height - 50, Screen.width, 50), bot_bar, ScaleMode.StretchToFill, true, 10f);
        GUI.DrawTexture(new Rect(20, Screen.height - 50, 50, 50), money, ScaleMode.StretchToFill, true, 10f);
        font3.fontSize = (int) (Screen.width * 0.02f);
        if (GameVars.numberofchar == 1)
        {
            GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400, 100), "角色名" + GameVars.stringToEdit, font3);
        }
        else if (GameVars.numberofchar == 2)
        {
            GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400, 100), "角色名" + GameVars.stringToEdit1, font3);
        }
        if (GameVars.numberofchar == 1)
        {
            GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameVars.money + " $", font3);
        }
        else if (GameVars.numberofchar == 2)
        {
            GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400, 100), GameVars.money1 + " $", font3);
        }
        // Cleared on every GUI pass while this screen is shown.
        GameVars.loadingbar = 0;
        // The back button sets a loading flag and leaves for scene 1 after a one-second wait.
        if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height - 50, 50, 50), b_back, b_back_style))
        {
            GameVars.loadingbar1 = 1;
            StartCoroutine_Auto(wait());
        }
        // The result dialog is drawn last, so it appears on top of the rest of the screen.
        if (end)
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box, ScaleMode.StretchToFill, true, 10f);
            GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box, ScaleMode.StretchToFill, true, 10f);
            pisava2.fontSize = (int) (Screen.width * 0.025f);
            // The result is drawn as a text field, but the returned string is discarded, so any
            // edits never change result_txt.
            GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
            if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.75f, Screen.width * 0.2f, Screen.height * 0.05f), "Ok", button))
            {
                // This check has to run before the resets below clear rand_chance and _chance. It
                // repeats the success test, so only a won boss attempt sets bosslevel: slot 10
                // gives 10 % 10 + 9 = 9, and slot 11 gives 10.
                if (clicked_AS >= 10)
                {
                    if (rand_chance <= _chance)
                    {
                        GameVars.bosslevel = (clicked_AS % 10) + 9;
                    }
                }
                // Restores the idle state, with the flags set, the caption reset, the roll cleared
                // and the timer at 0, so the next attempt starts from scratch.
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
    /// Coroutine started by the back button; it waits one second and then loads scene 1.
    /// </summary>
    public virtual IEnumerator wait()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel(1);
    }
    
    /// <summary>
    /// Fills the per-slot tables, where position i in each table belongs to slot i.
    /// </summary>
    public virtual void Main()
    {
        // Holds eleven values, one fewer than the twelve slots.
        pcs_req = new UnityScript.Lang.Array(new int[]{-1, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9});
        pcs_name = new UnityScript.Lang.Array(new string[]{"asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf"});
        // The ordinary slots have divisors from 32 to 41. The two boss entries are 0.
        PcEfficiencies = new UnityScript.Lang.Array(new int[]{32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 0, 0});
    }
    
    /// <summary>
    /// Sets org, the default slot scale that Update applies to every slot that is not selected.
    /// </summary>
    public IntrusionController2()
    {
        org = new Vector3(0.15f, 0.15f, 1);
    }
}
