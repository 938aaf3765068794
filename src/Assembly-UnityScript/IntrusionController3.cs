/*
 * Runs a timed intrusion screen: nine PC slots and one boss slot, a side panel with the selected
 * target's odds, and a progress bar that ends in one random success roll. OnGUI draws the panel,
 * sets chance from GameVars.Efficiency divided by the target's PcEfficiencies entry, and starts an
 * attack when its button is pressed in the idle state. Update then runs a countdown, fills
 * BreachProgress, rolls once and raises end, so that OnGUI shows the result dialog. The attack
 * state lives in SA_flag0, SA_flag1 and end, and the static clicked_AU chooses which slot all of
 * this applies to. Breached targets are kept in the static PcBreachedFlags, which Start loads from
 * PlayerPrefsX and every success saves back, and Update greys their sprites each frame.
 */
using UnityEngine;
using System.Collections;
using System;
using Boo.Lang;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class IntrusionController3 : MonoBehaviour
{
    /// <summary>
    /// Main sets this to -1 followed by 0 through 8, one entry per slot index.
    /// </summary>
    public Array pcs_req = new Array();

    /// <summary>
    /// Display names indexed by clicked_AU; OnGUI prints the entry for the selected slot, so it
    /// needs an element for each index from 0 to 9.
    /// </summary>
    public Array pcs_name = new Array();

    /// <summary>
    /// Per-target difficulty that is divided into GameVars.Efficiency to give chance; after Main,
    /// slots 0 to 9 map to 42 through 51, and the eleventh value is not reached by a clicked_AU in
    /// 0 to 9.
    /// </summary>
    public Array PcEfficiencies = new Array();

    /// <summary>
    /// Seconds of countdown after the attack button before BreachProgress starts to grow; Update
    /// compares timer against it.
    /// </summary>
    public int time = 3;

    public GUIStyle buttoni2;

    public object tekst;

    /// <summary>
    /// Seconds elapsed in the current countdown; it grows only while SA_flag1 is false and is reset
    /// to 0 by the result dialog's Ok button.
    /// </summary>
    public float timer;

    /// <summary>
    /// Attack button label; OnGUI switches it for the countdown, Update switches it while progress
    /// runs, and Ok restores this text.
    /// </summary>
    public string b_txt = "开始进攻";

    /// <summary>
    /// False from the button press until timer reaches time; while it is false, Update does not
    /// advance BreachProgress and OnGUI hides hack_txt.
    /// </summary>
    public bool SA_flag1 = true;

    public bool SA_flag2 = true;

    /// <summary>
    /// Attack progress from 0 to 1; reaching 1 triggers the roll in Update, and OnGUI draws the bar
    /// at 0.34 of the screen width times this value.
    /// </summary>
    public float BreachProgress;

    /// <summary>
    /// Success threshold in percent: chance times 100, capped at 90, compared against rand_chance.
    /// </summary>
    public float _chance;

    /// <summary>
    /// Integer roll in 0 to 99; the attack succeeds when the roll is not above _chance.
    /// </summary>
    public int rand_chance;

    /// <summary>
    /// Float cursor into GameVars.hack_txt_array, advanced at 20 per second and wrapped to 0 once
    /// it passes 40.
    /// </summary>
    public float hack_txt_n;

    public string hack_txt = string.Empty;

    /// <summary>
    /// Ratio of GameVars.Efficiency to TargetDifficulty, recomputed on every OnGUI call; the roll
    /// in Update uses the last value OnGUI stored, and the odds bar picks its tier from it.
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
    /// Set once the roll has run. It stops the progress block, makes Update hold BreachProgress at
    /// 0 so the roll is not repeated, and makes OnGUI draw the result dialog until Ok clears it.
    /// </summary>
    public bool end;

    /// <summary>
    /// Difficulty of the selected target, refreshed from PcEfficiencies on each OnGUI call.
    /// </summary>
    public float TargetDifficulty;

    public GUIStyle bossGui;

    public GUIStyle icon_bg;

    public Texture2D pc_icon;

    public Texture2D boss_icon;

    public Texture2D text_boss_off;

    public Texture2D text_pc_off;

    /// <summary>
    /// Highlight marker moved onto the chosen slot each frame, or to (-1000, -1000) when no slot
    /// from 0 to 9 is chosen.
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

    /// <summary>
    /// Slot for index 9; once breached it gets boss_off instead of off_spr, and when selected it
    /// gets a larger marker scale.
    /// </summary>
    public GameObject BossSlot;

    public Sprite boss_off;

    public Sprite off_spr;

    public Texture2D bot_bar;

    public Texture2D money;

    public GUIStyle font3;

    public Texture b_back;

    public GUIStyle b_back_style;

    /// <summary>
    /// Resting scale for unselected slots; the selected slot gets 0.23 instead.
    /// </summary>
    public Vector3 org = new Vector3(0.15f, 0.15f, 1f);

    [System.NonSerialized]
    public static int clicked_AU;

    [System.NonSerialized]
    public static int[] PcBreachedFlags = new int[10];

    [System.NonSerialized]
    public static bool SA_flag0 = true;

    /// <summary>
    /// Marks GameVars.testingcont and reloads the breach flags from the AU_inf key that the success
    /// branch of Update writes, so slots breached before start out greyed.
    /// </summary>
    public virtual void Start()
    {
        GameVars.testingcont = 1;
        PcBreachedFlags = PlayerPrefsX.GetIntArray("AU_inf", 0, 10);
    }

    /// <summary>
    /// Each frame, refreshes the slot sprites and the selection marker from shared state, then
    /// advances the attack that OnGUI's button started through countdown, progress and a single
    /// roll, and records the outcome.
    /// </summary>
    public virtual void Update()
    {
        // A breached boss slot switches GameVars.kontinent; the check and the assignment repeat
        // every frame.
        if (PcBreachedFlags[9] == 1)
        {
            GameVars.kontinent = "亚洲";
        }
        int index;
        int slot;
        // Sprites are only ever set to the off versions here, never back, so a breached slot stays
        // greyed; indices past 9 match no branch.
        for (index = 0; index < PcBreachedFlags.Length; index++)
        {
            if (PcBreachedFlags[index] == 1)
            {
                slot = index;
                if (slot == 0)
                {
                    ((SpriteRenderer)PcSlot0.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 1)
                {
                    ((SpriteRenderer)PcSlot1.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 2)
                {
                    ((SpriteRenderer)PcSlot2.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 3)
                {
                    ((SpriteRenderer)PcSlot3.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 4)
                {
                    ((SpriteRenderer)PcSlot4.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 5)
                {
                    ((SpriteRenderer)PcSlot5.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 6)
                {
                    ((SpriteRenderer)PcSlot6.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 7)
                {
                    ((SpriteRenderer)PcSlot7.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 8)
                {
                    ((SpriteRenderer)PcSlot8.GetComponent(typeof(SpriteRenderer))).sprite = off_spr;
                }
                else if (slot == 9)
                {
                    ((SpriteRenderer)BossSlot.GetComponent(typeof(SpriteRenderer))).sprite = boss_off;
                }
            }
        }
        // Exactly one slot is enlarged to 0.23 and the rest are reset to org every frame, so a
        // change of clicked_AU moves the enlargement without leaving stale scaling. The marker
        // copies the slot's x and y one axis at a time and keeps its own z.
        int c = clicked_AU;
        float coord;
        Vector3 selectedPos;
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
            BossSlot.transform.localScale = org;
            // PC slots use a marker scale of 2.204443, while the boss branch uses 5.
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot0.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot0.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot1.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot1.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot2.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot2.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot3.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot3.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot4.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot4.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot5.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot5.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot6.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot6.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot7.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot7.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = org;
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            coord = PcSlot8.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = PcSlot8.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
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
            BossSlot.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
            // Larger marker to fit the boss slot.
            selected.transform.localScale = new Vector3(5f, 5f, 1f);
            coord = BossSlot.transform.position.x;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = BossSlot.transform.position.y;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
        }
        else
        {
            // For any value outside 0 to 9, every slot is reset and the marker is parked at x and
            // y of -1000.
            PcSlot0.transform.localScale = org;
            PcSlot1.transform.localScale = org;
            PcSlot2.transform.localScale = org;
            PcSlot3.transform.localScale = org;
            PcSlot4.transform.localScale = org;
            PcSlot5.transform.localScale = org;
            PcSlot6.transform.localScale = org;
            PcSlot7.transform.localScale = org;
            PcSlot8.transform.localScale = org;
            BossSlot.transform.localScale = org;
            coord = -1000;
            selectedPos = selected.transform.position;
            selectedPos.x = coord;
            selected.transform.position = selectedPos;
            coord = -1000;
            selectedPos = selected.transform.position;
            selectedPos.y = coord;
            selected.transform.position = selectedPos;
        }
        // Countdown: timer grows only between the button press and the moment it reaches time;
        // with time 3 at 60 frames per second that is about 180 frames.
        if (!SA_flag1)
        {
            timer += 1 * Time.deltaTime;
        }
        // Reaching time ends the countdown; because SA_flag1 then stops timer from growing, this
        // stays true until Ok resets timer.
        if (!(timer < time))
        {
            SA_flag1 = true;
        }
        // Progress advances only after the countdown, while an attack is running, before it
        // completes and while no result is shown.
        if (SA_flag1 && !SA_flag0 && !(BreachProgress >= 1) && !end)
        {
            b_txt = "侵入中";
            // 0.01 / 0.3 per second is about 0.0333, so the bar fills in about 30 seconds after
            // the 3-second countdown.
            BreachProgress += 0.01f * Time.deltaTime / 0.3f;
            // hack_txt_n climbs 20 per second and drops to 0 on the frame after it passes 40, so
            // the shown line cycles roughly every two seconds. The array index is its integer
            // part, which runs from 0 up to 40 plus one frame's step.
            if (!(hack_txt_n <= 40))
            {
                hack_txt_n = 0;
            }
            else
            {
                hack_txt_n += 20 * Time.deltaTime;
            }
            hack_txt = GameVars.hack_txt_array[(int)hack_txt_n];
        }
        // Runs once per attack: end is set below and Update zeroes BreachProgress straight after,
        // so the next frame fails this test.
        if (!(BreachProgress < 1))
        {
            // With chance 0.5, _chance is 50 and rolls 0 to 50 succeed, 51 of 100. With chance
            // 1.2, the 120 is capped to 90, so rolls 91 to 99 still fail. An infinite chance from
            // a zero difficulty is also capped to 90.
            _chance = chance * 100;
            if (!(_chance <= 90))
            {
                _chance = 90;
            }
            rand_chance = UnityEngine.Random.Range(0, 100);
            if (!(rand_chance > _chance))
            {
                // A success marks the selected slot and saves the whole flag array at once, so the
                // greyed sprite appears from the next Update and survives a restart.
                PcBreachedFlags[clicked_AU] = 1;
                PlayerPrefsX.SetIntArray("AU_inf", PcBreachedFlags);
                // A boss success also counts and saves bosses_defeated; both success paths append
                // GameVars.txt_award and txt_NOTaward as they stand after Give_Reward returns.
                if (clicked_AU == 9)
                {
                    Functions.Give_Reward();
                    result_txt = "你已成功侵入目标"
                    + GameVars.txt_award
                    + "\n"
                    + GameVars.txt_NOTaward;
                    GameVars.boss_n_def = GameVars.boss_n_def+1;
                    PlayerPrefs.SetInt("bosses_defeated", GameVars.boss_n_def);
                }
                else
                {
                    Functions.Give_Reward();
                    result_txt = "你成功侵入了目标，获得了经验和知识。但你依然需要警惕。" + GameVars.txt_award
                    + "\n"
                    + GameVars.txt_NOTaward;
                }
            }
            else
            {
                // A failure leaves the flag at 0, so the slot can be attacked again after Ok.
                Functions.Give_Penalty();
                result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
            }
            // Set on both outcomes, which hands control to the result dialog in OnGUI.
            end = true;
        }
        // Holding progress at 0 while the dialog is up blocks a second roll and empties the
        // progress bar.
        if (end)
        {
            BreachProgress = 0;
        }
    }

    /// <summary>
    /// Draws the target panel, odds, attack button, bottom bar and, when end is set, the result
    /// dialog. It also sets chance on each call, which the roll in Update depends on. All layout
    /// uses fractions of Screen.width and Screen.height.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, bossGui);
        GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.37f, Screen.width * 0.5f, Screen.height * 0.4f), string.Empty, bossGui);
        GUI.Box(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, icon_bg);
        // A breached boss shows text_boss_off and an unbreached boss shows boss_icon; PC slots
        // choose between text_pc_off and pc_icon below.
        if (clicked_AU == 9 && PcBreachedFlags[9] == 1)
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_boss_off);
        }
        else if (clicked_AU == 9 || clicked_AU == 9)
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), boss_icon);
        }
        if (clicked_AU < 9)
        {
            if (PcBreachedFlags[clicked_AU] == 1)
            {
                GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), text_pc_off);
            }
            else
            {
                GUI.DrawTexture(new Rect(Screen.width * 0.6f, Screen.height * 0.15f, Screen.width * 0.1f, Screen.height * 0.2f), pc_icon);
            }
        }
        font.fontSize = (int)(Screen.width * 0.03f);
        GUI.Label(new Rect(Screen.width * 0.68f, Screen.height * 0.15f, Screen.width * 0.34f, Screen.height * 0.18f), pcs_name[clicked_AU].ToString(), font);
        // Difficulty comes from PcEfficiencies by clicked_AU; index 0 holds 42 after Main, so an
        // Efficiency of 21 gives chance 0.5.
        TargetDifficulty = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(PcEfficiencies[clicked_AU]);
        chance = GameVars.Efficiency / TargetDifficulty;
        // A target not yet breached gets the odds, the bar and the attack button.
        if (PcBreachedFlags[clicked_AU] == 0)
        {
            font2.fontSize = (int)(Screen.width * 0.022f);
            // This label is drawn before the tier logic below updates
            // HackingMinigame2.chance_indicator, so it shows the value from the previous OnGUI
            // call.
            GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.35f, Screen.width * 0.1f, Screen.height * 0.2f), "成功可能" + HackingMinigame2.chance_indicator, font2);
            GUI.DrawTexture(new Rect(Screen.width * 0.62f, Screen.height * 0.5f, Screen.width * 0.35f, Screen.height * 0.05f), bar_bg);
            // While idle, the bar length is one of three tiers chosen from chance: under 0.4, 0.4
            // to 0.75, and above 0.75. For example, 0.5 draws the middle width of 0.179 of the
            // screen.
            if (SA_flag0)
            {
                if (!(chance >= 0.4f))
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.0825f, Screen.height * 0.03f), bar);
                    HackingMinigame2.chance_indicator = "低";
                }
                else if (!(chance < 0.4f) && !(chance > 0.75f))
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.17921053f, Screen.height * 0.03f), bar);
                    HackingMinigame2.chance_indicator = "中";
                }
                else if (!(chance <= 0.75f))
                {
                    GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * 0.28666666f, Screen.height * 0.03f), bar);
                    HackingMinigame2.chance_indicator = "高";
                }
            }
            else
            {
                // During an attack the bar tracks BreachProgress instead, and the scrolling
                // hack_txt appears only after the countdown.
                GUI.DrawTexture(new Rect(Screen.width * 0.625f, Screen.height * 0.51f, Screen.width * (0.34f * BreachProgress), Screen.height * 0.03f), bar);
                if (SA_flag1)
                {
                    pisava2.fontSize = (int)(Screen.width * 0.012f);
                    GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.57f, Screen.width * 1, Screen.height * 0.03f), hack_txt, pisava2);
                }
            }
            button.fontSize = (int)(Screen.width * 0.02f);
            // A press starts an attack only from the idle state; presses during a countdown or
            // attack are ignored.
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
        else if (PcBreachedFlags[clicked_AU] == 1)
        {
            font2.fontSize = (int)(Screen.width * 0.025f);
            GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.45f, Screen.width * 0.1f, Screen.height * 0.2f), "已侵入的目标", font2);
        }
        else if (clicked_AU >= 9)
        {
            font2.fontSize = (int)(Screen.width * 0.022f);
            GUI.Label(new Rect(Screen.width * 0.62f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "保护很强\n需要手工接入", font2);
        }
        GUI.DrawTexture(new Rect(0f, Screen.height - 50, Screen.width, 50), bot_bar);
        GUI.DrawTexture(new Rect(20f, Screen.height - 50, 50f, 50f), money);
        font3.fontSize = (int)(Screen.width * 0.02f);
        // The name and money labels follow GameVars.numberofchar; any value other than 1 or 2
        // leaves both out.
        if (GameVars.numberofchar == 1)
        {
            GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400f, 100f), "角色名" + GameVars.stringToEdit, font3);
        }
        else if (GameVars.numberofchar == 2)
        {
            GUI.Label(new Rect(Screen.width * 0.3f, Screen.height - 33, 400f, 100f), "角色名" + GameVars.stringToEdit1, font3);
        }
        if (GameVars.numberofchar == 1)
        {
            GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400f, 100f), GameVars.money + " $", font3);
        }
        else if (GameVars.numberofchar == 2)
        {
            GUI.Label(new Rect(Screen.width * 0.074f, Screen.height - 33, 400f, 100f), GameVars.money1 + " $", font3);
        }
        // GameVars.loadingbar is cleared on every GUI call while this screen is active.
        GameVars.loadingbar = 0;
        // Back button: sets loadingbar1 and loads the scene at build index 1 after the one-second
        // wait in WaitAndLoadLevel.
        if (GUI.Button(new Rect(Screen.width * 0.9f, Screen.height - 50, 50f, 50f), b_back, b_back_style))
        {
            GameVars.loadingbar1 = 1;
            StartCoroutine(WaitAndLoadLevel());
        }
        if (end)
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.15f, Screen.width * 0.7f, Screen.height * 0.7f), box);
            GUI.DrawTexture(new Rect(Screen.width * 0.16f, Screen.height * 0.17f, Screen.width * 0.68f, Screen.height * 0.66f), bg_box);
            pisava2.fontSize = (int)(Screen.width * 0.025f);
            // TextField's return value is discarded, so edits to the shown text do not persist.
            GUI.TextField(new Rect(Screen.width * 0.2f, Screen.height * 0.2f, Screen.width * 0.6f, Screen.height * 0.5f), result_txt, pisava2);
            if (GUI.Button(new Rect(Screen.width * 0.18f, Screen.height * 0.75f, Screen.width * 0.2f, Screen.height * 0.05f), "Ok", button))
            {
                // A boss success sets GameVars.bosslevel to 7; this reads the roll values still
                // held from Update, so it must run before they are cleared below.
                if (clicked_AU == 9 && !(rand_chance > _chance))
                {
                    GameVars.bosslevel = 7;
                }
                // Returns every piece of attack state to idle, so the next button press starts a
                // fresh countdown.
                BreachProgress = 0;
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
    /// Waits one second of scaled game time, then loads the scene at build index 1.
    /// </summary>
    public virtual IEnumerator WaitAndLoadLevel()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel(1);
    }

    /// <summary>
    /// Fills the three lookup arrays with values for slots 0 to 9, assigning plain arrays to the
    /// UnityScript Array fields.
    /// </summary>
    public virtual void Main()
    {
        pcs_req = new int[] { -1, 0, 1, 2, 3, 4, 5, 6, 7, 8 };
        pcs_name = new string[] { "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf", "asdf" };
        PcEfficiencies = new int[] { 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 0 };
    }
}
