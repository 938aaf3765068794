/*
 * Runs the main in-game screen as one Unity component. Start seeds the starting stats and
 * schedules repeating timers. Update applies the CPU-overload and overheating penalties and writes
 * the news-bar message. OnGUI draws the whole IMGUI interface on every GUI call, including the
 * offensive, defensive and hardware perk shops: a perk click records a selection code and sets a
 * pending flag, and the dialog's buy button charges GameVars.money and raises or lowers the four
 * stats. Nearly all state lives in static GameVars fields, which OnGUI mirrors to PlayerPrefs on
 * every call after first reading the previously saved values into its own fields. Short coroutines
 * clear the purchase and no-money notices two seconds after they appear.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class InfectionGame : MonoBehaviour
{
    public GUIStyle kvadratki;
    /// <summary>
    /// Small marker drawn next to the news button while GameVars.news_notread is nonzero, once
    /// firstrun is set and only while the info page is closed.
    /// </summary>
    public Texture2D mark;
    /// <summary>
    /// Outer frame of the purchase, help and no-money dialogs. news_boxB2 is drawn just inside it,
    /// inset by about one percent of width and two percent of height on each side.
    /// </summary>
    public Texture2D news_boxB;
    public Texture2D news_boxB2;
    [System.NonSerialized]
    public static int losingmoney;
    [System.NonSerialized]
    public static int losingeff;
    /// <summary>
    /// Guards the click sound of the bottom-bar buttons. The opening branches clear it just before
    /// testing it, so those clicks always sound; the display-close branch tests it without clearing
    /// it first.
    /// </summary>
    private bool playedclick;
    /// <summary>
    /// Limits boughtsound to one play per purchase notice. ClearBoughtNotice sets it back to false
    /// two seconds later.
    /// </summary>
    private bool playedbought;
    /// <summary>
    /// Style of the dialog buy and cancel buttons. OnGUI sets its font to 7 percent of screen
    /// height on every call, e.g. 50 at 720 pixels.
    /// </summary>
    public GUIStyle buttoni2;
    /// <summary>
    /// Limits the click sound of an opened offensive or defensive buy dialog to one play. The buy
    /// and cancel buttons clear it so that the next dialog sounds again.
    /// </summary>
    private bool played;
    private bool hasPlayed;
    public Texture dropingbar;
    public AudioClip baraudio;
    private bool barplayed;
    private bool hasPlayed1;
    public GUIStyle buttoni22;
    /// <summary>
    /// 1 while the hardware tab shows the CPU help popup. The i button beside the CPU row sets it,
    /// and either copy of the popup's cancel button clears it together with tekst.
    /// </summary>
    public int showinfocpu;
    /// <summary>
    /// 1 while the hardware tab shows the fan help popup. It is set and cleared the same way as
    /// showinfocpu, by the buttons of the fan row.
    /// </summary>
    public int showinfotemp;
    public AudioClip sound;

    /// <summary>
    /// The six continent objects. OnGUI deactivates all of them on every call while a news, world
    /// or display panel or the info page is open, and reactivates them otherwise.
    /// </summary>
    public GameObject samerica;
    public GameObject europe;
    public GameObject af;
    public GameObject australia;
    public GameObject namerica;
    public GameObject asia;

    /// <summary>
    /// Bar texture drawn in the hardware tab, 30 pixels plus GameVars.progression wide for the CPU
    /// row and 30 plus progression1 wide for the fan row.
    /// </summary>
    public Texture cpubar;
    public AudioClip sound1;
    /// <summary>
    /// Set to 1 when a bottom panel opens and to 0 when one is closed with its button.
    /// </summary>
    public int lolipop;
    public AudioClip boughtsound;
    public AudioClip click;
    public AudioClip clickclick;
    public GUIStyle fontic;
    /// <summary>
    /// Boxed copy of the ipmask preference. OnGUI reads it just before writing the current
    /// GameVars.mask, so the field holds the value saved on the previous call.
    /// </summary>
    public System.Object pmask;

    /// <summary>
    /// Starts at 5 and is replaced on every OnGUI call by the saved coins preference.
    /// </summary>
    public int coinsus = 5;
    [System.NonSerialized]
    public static int flagus;
    public int loluss;
    public Texture bar;
    public Texture money;
    public Texture news;
    public Texture newsblue;
    public Texture fan;
    public Texture world;
    public Texture worldblue;
    public Texture display;
    public Texture cpu;
    /// <summary>
    /// Selects which defensive perk the open buy dialog refers to. Values 1 to 8 match dperk1prog
    /// to dperk8prog. A defensive tab button sets it together with bought.
    /// </summary>
    public int dstats;
    public GUIStyle opozorilo;
    public GUIStyle pisavatekst;
    public Texture displayblue;
    public Texture perks;
    public Texture newsfeed;
    public Texture worldslika;
    /// <summary>
    /// Set on every press of an offensive buy button, even one refused for lack of money, and on
    /// defensive and hardware purchases that go through. While it is true OnGUI plays boughtsound
    /// and starts ClearBoughtNotice, which clears it two seconds later.
    /// </summary>
    public bool new_perk;
    public Texture kontinent2;
    public Texture peerk;
    public Texture perk1;

    public GUISkin customSkin;
    public GUIStyle pisava5;
    public Texture perk2;
    public GUIStyle font;
    public GUIStyle pisava7;
    public GUIStyle pisava8;
    public GUIStyle pisava9;
    public GUIStyle pisava22;
    public GUIStyle perkerino;
    public GUIStyle perkerino1;
    public GUIStyle perkerino2;
    public GUIStyle perkerino3;
    /// <summary>
    /// Texture of the inert buttons drawn over perk slots whose prerequisite is not yet met. Their
    /// click handlers are empty.
    /// </summary>
    public Texture locked;
    public Texture perk3;
    public Texture perk4;
    public Texture offensive;
    public Texture defensive;
    public Texture hardware;
    public Texture perk5;
    public Texture infobar;
    public Texture perk6;
    public Texture perk7;
    public Texture perk8;
    public Texture perk9;
    public Texture perk10;
    public Texture perk11;
    public Texture perk12;
    public Texture perk13;
    /// <summary>
    /// Backdrop of the display panel, stretched across the full width and over the screen height
    /// minus 50 pixels.
    /// </summary>
    public Texture perksback;
    public Texture perk14;
    public Texture perk15;
    public Texture perk16;
    public Texture perk17;
    public Texture perk18;
    public Texture perk19;
    public GUIStyle pisava2;
    public Texture perk20;
    public Texture perk21;
    /// <summary>
    /// up, down and straight are the connector images drawn between slots in the offensive and
    /// defensive trees. They are drawn with DrawTexture and take no input.
    /// </summary>
    public Texture up;
    public Texture down;
    public Texture straight;
    /// <summary>
    /// True while an offensive buy dialog is open. Clicking an offensive perk whose nomore flag is
    /// false sets it. Buy, cancel, a tab change or a panel toggle clears it.
    /// </summary>
    public bool new_test;
    [System.NonSerialized]
    public static int firstscreen;

    /// <summary>
    /// Replaced on every OnGUI call by the namekont preference, which is read just before
    /// GameVars.kontinent is written to it.
    /// </summary>
    public string nkont = "南美";

    /// <summary>
    /// Selection code of the offensive perk in the buy dialog. Codes 1 to 5 match perk1prog to
    /// perk5prog, 6 matches perk6prog, 7 perk7prog, 9 perk8prog, 10 perk9prog, 11 perk10prog and 12
    /// perk11prog. No branch in this component uses 8.
    /// </summary>
    public int stats;

    /// <summary>
    /// Text of the current dialog, held as an object and drawn as "" + tekst, so a null value draws
    /// as an empty string.
    /// </summary>
    public System.Object tekst;

    /// <summary>
    /// Set to 1 when a purchase is refused for lack of money. While it is 1, OnGUI shows the
    /// notice, skips boughtsound and starts nobuyerino, which resets it to 0 two seconds later.
    /// </summary>
    public int nobuy;

    /// <summary>
    /// Boxed value of the money preference, read on every OnGUI call just before GameVars.money
    /// overwrites that preference.
    /// </summary>
    public System.Object dnar;
    public Texture back2;
    /// <summary>
    /// Trace, Spread, Det, Eff and Level hold the Traceability, Spreadability, Detectability,
    /// Efficiency and level preferences as they stood before the current OnGUI call overwrote them.
    /// Spread's initial 1 is replaced on the first call.
    /// </summary>
    public int Trace;
    public int Spread = 1;
    /// <summary>
    /// Accumulator and SecondAccumulator are reset to 0 by every offensive purchase that changes
    /// the main stat set.
    /// </summary>
    public double Accumulator;
    public double SecondAccumulator;
    /// <summary>
    /// Screen size captured by the field initializers when the component instance is constructed.
    /// </summary>
    public double ScreenWidthBase = Screen.width;
    public double ScreenHeightBase = Screen.height;
    public int Det;
    public int Eff;
    public int Level;
    /// <summary>
    /// Level1, dnar1, Trace1, Spread1, Det1 and Eff1 hold the preferences of the second stat set,
    /// read just before the GameVars ...1 values are written to them.
    /// </summary>
    public int Level1;
    /// <summary>
    /// Set to 1 by timeout when the display panel opens, which lets the three tab buttons draw.
    /// Opening news or world, or closing news or display with its button, sets it back to 0.
    /// </summary>
    public int krava;

    public System.Object dnar1;
    public int Trace1;
    public int Spread1;
    public int Det1;
    public int Eff1;
    public Texture bagmoney;

    public GUIStyle font123;
    /// <summary>
    /// Set by timeoutt from Functions.Rand, using the length of GameVars.SAmerica_x as the upper
    /// bound.
    /// </summary>
    public int rand;
    /// <summary>
    /// Start seeds it with a value from 0 to 4999, and every OnGUI call adds 1.
    /// </summary>
    public int random;
    public int sloboda;
    public double prirorio = Screen.width * 0.45f;
    public double pririlix = Screen.height / 1.5f;
    public Texture reset;
    public double ExtraReserve;
    [System.NonSerialized]
    public static int guiDepth;
    /// <summary>
    /// allinf, notinf, infpmin, monpmin and monpinf hold the statistics saved on the previous OnGUI
    /// call. infectedall is stored as a float and truncated to int when read.
    /// </summary>
    public int allinf;
    public int notinf;
    public int infpmin;
    public int monpmin;
    public int monpinf;
    /// <summary>
    /// The perkupgraded preference as saved on the previous OnGUI call.
    /// </summary>
    public int pantalon;
    /// <summary>
    /// The firstrun preference as saved on the previous OnGUI call.
    /// </summary>
    public int prvizagon;
    [System.NonSerialized]
    public static bool playednews;
    public AudioClip soundnews;

    public Texture lvlslika;
    /// <summary>
    /// Latched once perk1prog reaches 5; from then on, clicks on that perk no longer open the buy
    /// dialog. nomore2 to nomore11 do the same for perk2prog to perk11prog.
    /// </summary>
    public bool nomore;

    public bool nomore1;

    public bool nomore2;

    public bool nomore3;

    public bool nomore4;

    public bool nomore5;

    public bool nomore6;

    public bool nomore7;

    public bool nomore8;

    public bool nomore9;

    public bool nomore10;

    public bool nomore11;

    public bool dnomore;

    /// <summary>
    /// dnomore1 to dnomore8 latch once dperk1prog to dperk8prog reach 5. After that the matching
    /// defensive buttons no longer open the dialog.
    /// </summary>
    public bool dnomore1;

    public bool dnomore2;

    public bool dnomore3;

    public bool dnomore4;

    public bool dnomore5;

    public bool dnomore6;

    public bool dnomore7;

    public bool dnomore8;

    /// <summary>
    /// True while the defensive buy dialog for dstats is open. It marks a pending choice, not a
    /// finished purchase. Defensive perk clicks set it; the top-level buy and cancel buttons and
    /// the panel toggles clear it.
    /// </summary>
    public bool bought;
    /// <summary>
    /// perk1progress to perk11progress and dperk1progress to dperk8progress hold the saved perk
    /// levels from before this OnGUI call rewrote them.
    /// </summary>
    public int perk1progress;
    public int perk2progress;
    public int perk3progress;
    public int perk4progress;
    public int perk5progress;
    public int perk6progress;
    public int perk7progress;
    public int perk8progress;
    public int perk9progress;
    public int perk10progress;
    public int perk11progress;
    /// <summary>
    /// prog and prog1 hold the CPU and fan bar progression saved on the previous OnGUI call.
    /// </summary>
    public int prog1;
    public int prog;
    /// <summary>
    /// MoneyRequirement and MoneyRequirement1 start at 1 and are replaced on every OnGUI call by
    /// the saved moneyreq and moneyreq1 preferences.
    /// </summary>
    public int MoneyRequirement = 1;
    public int MoneyRequirement1 = 1;
    /// <summary>
    /// Each group of five textures holds the button images for levels 1 to 5 of one perk. Level 0
    /// uses the separate perk or dperk images instead.
    /// </summary>
    public Texture autodown1;
    public Texture autodown2;
    public Texture autodown3;
    public Texture autodown4;
    public Texture autodown5;
    public Texture camera1;
    public Texture camera2;
    public Texture camera3;
    public Texture camera4;
    public Texture camera5;
    public Texture facebook1;
    public Texture facebook2;
    public Texture facebook3;
    public Texture facebook4;
    public Texture facebook5;
    public Texture firewall1;
    public Texture firewall2;
    public Texture firewall3;
    public Texture firewall4;
    public Texture firewall5;
    public Texture iptracker1;
    public Texture iptracker2;
    public Texture iptracker3;
    public Texture iptracker4;
    public Texture iptracker5;
    public Texture kelogger1;
    public Texture kelogger2;
    public Texture kelogger3;
    public Texture kelogger4;
    public Texture kelogger5;
    public Texture rat1;
    public Texture rat2;
    public Texture rat3;
    public Texture rat4;
    public Texture rat5;
    public Texture skype1;
    public Texture skype2;
    public Texture skype3;
    public Texture skype4;
    public Texture skype5;
    public Texture social1;
    public Texture social2;
    public Texture social3;
    public Texture social4;
    public Texture social5;
    public Texture stealer1;
    public Texture stealer2;
    public Texture stealer3;
    public Texture stealer4;
    public Texture stealer5;
    public Texture usb1;
    public Texture usb2;
    public Texture usb3;
    public Texture usb4;
    public Texture usb5;
    /// <summary>
    /// The only image of the dperk3 perk. It is shown at level 5, the level a single purchase jumps
    /// to.
    /// </summary>
    public Texture ipmask1;
    public Texture cookie1;
    public Texture cookie2;
    public Texture cookie3;
    public Texture cookie4;
    public Texture cookie5;
    public Texture hidden1;
    public Texture hidden2;
    public Texture hidden3;
    public Texture hidden4;
    public Texture hidden5;
    public Texture dynamicIP1;
    public Texture dynamicIP2;
    public Texture dynamicIP3;
    public Texture dynamicIP4;
    public Texture dynamicIP5;
    public Texture hidden_attacking_net1;
    public Texture hidden_attacking_net2;
    public Texture hidden_attacking_net3;
    public Texture hidden_attacking_net4;
    public Texture hidden_attacking_net5;
    public Texture hiddenmoney1;
    public Texture hiddenmoney2;
    public Texture hiddenmoney3;
    public Texture hiddenmoney4;
    public Texture hiddenmoney5;
    public Texture incr1;
    public Texture incr2;
    public Texture incr3;
    public Texture incr4;
    public Texture incr5;
    public Texture transaction_trace_eraeser1;
    public Texture transaction_trace_eraeser2;
    public Texture transaction_trace_eraeser3;
    public Texture transaction_trace_eraeser4;
    public Texture transaction_trace_eraeser5;
    /// <summary>
    /// One-shot flags for the money milestones in Update: lolus for money over 1000 and loluss for
    /// money over 5000. Once set, nothing here clears them.
    /// </summary>
    public int lolus;
    /// <summary>
    /// The FBI preference as saved on the previous OnGUI call.
    /// </summary>
    public int fbinos;
    public int dperk1progress;
    public int dperk2progress;
    public int dperk3progress;
    public int dperk4progress;
    public int dperk5progress;
    public int dperk6progress;
    public int dperk7progress;
    public int dperk8progress;
    /// <summary>
    /// Extra width added to the news label in OnGUI. resizex moves the label's left edge further
    /// left and resizey adds height. Each message sets all three, most of them to 0.
    /// </summary>
    public int resize;
    /// <summary>
    /// Level-0 button images of the eight defensive perks.
    /// </summary>
    public Texture dperk1;
    public Texture dperk2;
    public Texture dperk3;
    public Texture dperk4;
    public Texture dperk5;
    public Texture dperk6;
    public Texture dperk7;
    public Texture dperk8;
    [System.NonSerialized]
    public static int scrolling;
    [System.NonSerialized]
    public static int sflag;
    public int ssflag;
    [System.NonSerialized]
    public static int NewsMessagePending;

    [System.NonSerialized]
    public static int newsrandom;
    [System.NonSerialized]
    public static int DisplayButtonOffsetX;
    [System.NonSerialized]
    public static int DisplayButtonOffsetY;
    [System.NonSerialized]
    public static int WorldButtonOffsetX;
    [System.NonSerialized]
    public static int WorldButtonOffsetY = 0;
    [System.NonSerialized]
    public static int NewsButtonOffsetX = 40;
    [System.NonSerialized]
    public static int hit;
    [System.NonSerialized]
    public static int omg;
    [System.NonSerialized]
    public static int NewsButtonOffsetY = -40;
    [System.NonSerialized]
    public static int DisplayButtonWidth = 60;
    [System.NonSerialized]
    public static int DisplayButtonHeight = 60;
    [System.NonSerialized]
    public static int NewsButtonWidth = 60;
    [System.NonSerialized]
    public static int NewsButtonHeight = 60;
    [System.NonSerialized]
    public static int WorldButtonWidth = 60;
    [System.NonSerialized]
    public static int WorldButtonHeight = 60;

    public int resizex;

    public Texture2D texture1;

    public Texture2D texture2;

    public Texture2D texture3;

    public Texture2D texture4;

    public Texture2D texture5;

    public Texture2D texture6;
    [System.NonSerialized]
    public static float ElapsedSeconds;
    [System.NonSerialized]
    public static int tempo;

    /// <summary>
    /// 1 while losemoney is scheduled by InvokeRepeating. It makes Update schedule the drain once
    /// rather than on every frame.
    /// </summary>
    public int MoneyLossActive;

    /// <summary>
    /// 1 while loseeff is scheduled. It plays the same role for the temperature drain.
    /// </summary>
    public int EffLossActive;

    public int resizey;

    public GUIStyle inf_font;
    /// <summary>
    /// Image of the top-right button that opens the full-screen info page.
    /// </summary>
    public Texture infobutton;
    /// <summary>
    /// Body text of the info page, assigned when the info button is pressed.
    /// </summary>
    public string inf_text = "";
    /// <summary>
    /// inf_b1 is stretched over the whole screen, and inf_b2 over an inset area covering 96 percent
    /// of the width and 92 percent of the height.
    /// </summary>
    public Texture2D inf_b1;
    public Texture2D inf_b2;
    /// <summary>
    /// True while the info page is open. It hides the continent objects, the bottom-bar buttons and
    /// the unread marker. The page's back button clears it.
    /// </summary>
    public bool infoscreen;
    public GUIStyle inf_back;

    /// <summary>
    /// Coroutine that first waits for the coroutine returned by Functions.Wait with the given
    /// delay, then clears new_perk.
    /// </summary>
    public virtual IEnumerator remove_label (float _delay) {
        yield return StartCoroutine (Functions.Wait (_delay));
        new_perk = false;
    }
    /// <summary>
    /// Start schedules this every 35 seconds. It does nothing except set GameVars.canchangeip to 1.
    /// </summary>
    public virtual void changeip () {
        GameVars.canchangeip = 1;
    }
    /// <summary>
    /// Unity calls this once before the first Update. It schedules the fbi and changeip timers,
    /// resets the hacking-sound flags and sizes the tab fonts; on a first run it seeds the stats,
    /// and it may show the welcome message.
    /// </summary>
    public virtual void Start () {
        // Both timers first fire after 2 seconds. fbi then repeats every 75 seconds and changeip
        // every 35 seconds.
        InvokeRepeating ("fbi", 2f, 75f);
        InvokeRepeating ("changeip", 2f, 35f);
        // Clears the hacking-sound flags so that no hack sound carries over into this screen.
        GameVars.hacksound_on = 0;
        HackingSound.playhack = 0;
        // Tab fonts start at 2.5 percent of screen width, e.g. 32 at 1280 pixels. Selecting a tab
        // later raises its font to 3.5 percent.
        perkerino.fontSize = (int)(Screen.width * 0.025f);
        perkerino1.fontSize = (int)(Screen.width * 0.025f);
        perkerino2.fontSize = (int)(Screen.width * 0.025f);
        // Only on a first run, the hero style sets the starting Efficiency and Spreadability (1
        // and 5, 5 and 1, or 3 and 3), and Traceability and Detectability start at 0. A style
        // matching none of the three strings leaves the stats unchanged.
        if (GameVars.firstrun == 0) {
            if (Char.herostyle == "trojan") {
                GameVars.Efficiency = 1;
                GameVars.Spreadability = 5;
                GameVars.Traceability = 0;
                GameVars.Detectability = 0;
            }
            if (Char.herostyle == "worm") {
                GameVars.Efficiency = 5;
                GameVars.Spreadability = 1;
                GameVars.Traceability = 0;
                GameVars.Detectability = 0;
            }
            if (Char.herostyle == "creeper") {
                GameVars.Efficiency = 3;
                GameVars.Spreadability = 3;
                GameVars.Traceability = 0;
                GameVars.Detectability = 0;
            }
        }
        // Range with int arguments excludes the upper bound, so random lies between 0 and 4999.
        random = UnityEngine.Random.Range (0, 5000);
        // The welcome text is shown only when no message is pending and firstscreen is 0. Setting
        // hit and calling newspause works as for any other message.
        if (NewsMessagePending == 0 && firstscreen == 0) {
            hit = 1;
            ip.tekstbar = "欢迎";
            newspause ();
        }
    }
    /// <summary>
    /// Marks a news message as shown by setting tempo, and plays soundnews only the first time.
    /// Every message branch in Update and OnGUI calls it after writing ip.tekstbar.
    /// </summary>
    public virtual void newspause () {
        tempo = 1;
        if (!playednews) {
            GetComponent<AudioSource> ().PlayOneShot (soundnews);
            playednews = true;
        }
    }
    /// <summary>
    /// Update schedules this every 0.5 seconds while CPU usage is over 100. Each call removes
    /// exactly 1, so money falls by 2 per second.
    /// </summary>
    public virtual void losemoney () {
        GameVars.money--;
    }
    /// <summary>
    /// Update schedules this every 2 seconds while the temperature is over 100. If Efficiency drops
    /// below 0, OnGUI clamps it back to 0 on its next call.
    /// </summary>
    public virtual void loseeff () {
        GameVars.Efficiency -= 1;
    }
    /// <summary>
    /// Runs every frame. It resizes the bottom buttons once the first run is over, starts or stops
    /// the overload and overheating penalties, and writes the news-bar message chosen by the money
    /// milestones and by newsrandom.
    /// </summary>
    public virtual void Update () {
        // Once firstrun is nonzero, the buttons are laid out relative to the screen at 8 percent
        // of width by 12 percent of height, e.g. 102 by 86 at 1280 by 720. Before that, the static
        // initializers apply: 60 by 60 pixels, with the news button offset by 40 and -40.
        if (GameVars.firstrun != 0) {
            DisplayButtonOffsetX = 0;
            DisplayButtonOffsetY = 0;
            WorldButtonOffsetX = 0;
            WorldButtonOffsetY = 0;
            NewsButtonOffsetX = 0;
            NewsButtonOffsetY = 0;
            DisplayButtonWidth = (int)(Screen.width * 0.08f);
            DisplayButtonHeight = (int)(Screen.height * 0.12f);
            NewsButtonWidth = (int)(Screen.width * 0.08f);
            NewsButtonHeight = (int)(Screen.height * 0.12f);
            WorldButtonWidth = (int)(Screen.width * 0.08f);
            WorldButtonHeight = (int)(Screen.height * 0.12f);
        }
        // Usage strictly above 100 starts the money drain. At exactly 100 neither of the first two
        // checks matches, so the drain is cancelled in the else branch while losingmoney keeps its
        // previous value.
        if (cpufan.usage < 100) {
            losingmoney = 0;
        }
        if (cpufan.usage > 100) {
            losingmoney = 1;
            // InvokeRepeating with a delay of 0 calls losemoney immediately. The MoneyLossActive
            // guard stops Update from adding a new schedule on every frame.
            if (MoneyLossActive == 0) {
                InvokeRepeating ("losemoney", 0f, .5f);
                MoneyLossActive = 1;
            }
        }
        else {
            // Cancelling when nothing is scheduled does nothing. Clearing MoneyLossActive lets the
            // drain start again the next time usage exceeds 100.
            MoneyLossActive = 0;
            CancelInvoke ("losemoney");
        }
        // The temperature check follows the same pattern as the usage check: above 100 schedules
        // loseeff every 2 seconds, and at or below 100 cancels it. At exactly 100 losingeff keeps
        // its previous value.
        if (cpufan.temperature < 100) {
            losingeff = 0;
        }
        if (cpufan.temperature > 100) {
            losingeff = 1;
            if (EffLossActive == 0) {
                InvokeRepeating ("loseeff", 0f, 2f);
                EffLossActive = 1;
            }
        }
        else {
            EffLossActive = 0;
            CancelInvoke ("loseeff");
        }
        // News is chosen only while GameVars.ipmessage_on is 0.
        if (GameVars.ipmessage_on == 0) {
            // Each milestone fires only once because of its flag. If money jumps past 5000 within
            // one frame, both fire, and the second text is the one left in ip.tekstbar.
            if (lolus == 0 && GameVars.money > 1000) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                lolus = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "你在变富！";
                newspause ();
            }
            if (loluss == 0 && GameVars.money > 5000) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                loluss = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "你的钱都快够到天花板了！";
                newspause ();
            }
            // This component never changes newsrandom, so the branch it selects runs on every
            // frame for as long as the value lasts. Texts built from live values, such as the
            // stats line, therefore stay current.
            int newsIndex = newsrandom;
            if (newsIndex == 1) {
                hit = 1;
                NewsMessagePending = 0;
                // The stats message needs a wider label. At 1280 pixels resize is 243 and resizex
                // is 166, so OnGUI draws the label from x 179.6 with width 947, instead of from
                // 345.6 with width 704.
                resize = (int)(Screen.width * 0.19f);
                resizex = (int)(Screen.width * 0.13f);
                resizey = 0;
                ip.tekstbar = ("你的数据：效能：" + GameVars.Efficiency) + "感染能力" + GameVars.Spreadability + "探测能力" + GameVars.Detectability + "跟踪能力" + GameVars.Traceability;
                newspause ();
            }
            else 
            if (newsIndex == 2) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                // Shows the unread count from GameVars.news_notread with default label sizing.
                ip.tekstbar = "你有" + GameVars.news_notread + "未读信息";
                newspause ();
            }
            else 
            if (newsIndex == 3) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "通过更换IP，你能降低被FBI抓到的风险。";
                newspause ();
            }
            else 
            if (newsIndex == 4) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                // Shows GameVars.boss_n_def with default label sizing.
                ip.tekstbar = "你共侵入了" + GameVars.boss_n_def + "高端目标";
                newspause ();
            }
            else 
            if (newsIndex == 5) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                // Num_Infected is truncated to an int before display, e.g. 1234.9 shows as 1234.
                int infectedCount = (int)GameVars.Num_Infected;
                ip.tekstbar = "你已感染了" + infectedCount + "人！";
                newspause ();
            }
            else 
            if (newsIndex == 6) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "领先的秘密首先在开始。";
                newspause ();
            }
            else 
            if (newsIndex == 7) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "从没有警察宣称存在合法入侵";
                newspause ();
            }
            else 
            if (newsIndex == 8) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "我们所能决定的就是在有限的时间里去做什么。";
                newspause ();
            }
            else 
            if (newsIndex == 9) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "凝视只会使得世界灰暗。";
                newspause ();
            }
            else 
            if (newsIndex == 10) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                // Shows GameVars.perksupgraded, which counts perks bought at least once.
                ip.tekstbar = "你现在拥有" + GameVars.perksupgraded + "升级津贴";
                newspause ();
            }
            else 
            if (newsIndex == 12) {
                // The resize fields are zeroed first, and resizey is then raised to 10 percent of
                // height for this longer text, e.g. 72 at 720 pixels.
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                resizey = (int)(Screen.height * 0.1f);
                ip.tekstbar = "想一想如果你入侵了最大的公司之一，你会获得什么。";
                newspause ();
            }
            else 
            if (newsIndex == 13) {
                resize = 0;
                resizex = 0;
                // This tip also gets the taller label, 10 percent of screen height added to the
                // label's height.
                resizey = (int)(Screen.height * 0.1f);
                hit = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "忘记一些信息的意义？点击信息页面来观看详情。";
                newspause ();
            }
            else 
            if (newsIndex == 17) {
                // The text is replaced only while GameVars.fbi is over 40. newspause runs either
                // way, so at 40 or below the bar keeps whatever text it had.
                if (GameVars.fbi > 40) {
                    resize = 0;
                    resizex = 0;
                    resizey = (int)(Screen.height * 0.1f);
                    hit = 1;
                    NewsMessagePending = 0;
                    ip.tekstbar = "当你FBI指数到达100你就输了！更改IP来降低。";
                }
                newspause ();
            }
            else 
            if (newsIndex == 14) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                // resizey is set to 0 and then immediately to 10 percent of height, so this quote
                // gets the taller label.
                resizey = (int)(Screen.height * 0.1f);
                hit = 1;
                NewsMessagePending = 0;
                ip.tekstbar = "巫师从不迟到，也从不遭到。他永远能选中最好的时间。";
                newspause ();
            }
            else 
            if (newsIndex == 15) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                // The two branches differ only in the suffix appended after the count.
                if (Core.unlocked_continents == 1) {
                    ip.tekstbar = "你现在拥有" + Core.unlocked_continents + "开启大陆";
                }
                else {
                    ip.tekstbar = "你现在拥有" + Core.unlocked_continents + " unlocked continents";
                }
                newspause ();
            }
            else 
            if (newsIndex == 16) {
                resize = 0;
                resizex = 0;
                resizey = 0;
                hit = 1;
                NewsMessagePending = 0;
                // Both branches show 6 minus the unlocked count, e.g. 2 unlocked continents give
                // 4.
                if (Core.unlocked_continents > 1) {
                    ip.tekstbar = "尚未解锁" + (6 - Core.unlocked_continents) + "大陆";
                }
                else {
                    ip.tekstbar = "尚未解锁" + (6 - Core.unlocked_continents) + "大陆";
                }
                newspause ();
            }
        }
        // Cleared at the end of every frame.
        GameVars.testingcont = 0;
    }
    /// <summary>
    /// Scheduled every 75 seconds. Range with int bounds excludes the upper bound, so each call
    /// adds 1 to 6.
    /// </summary>
    public virtual void fbi () {
        GameVars.fbi += UnityEngine.Random.Range (1, 7);
    }
    /// <summary>
    /// Unity calls this for every GUI event, possibly several times per frame, so every step here
    /// repeats that often, including the PlayerPrefs writes and the coroutine starts. Draw order
    /// matters: controls drawn later appear above earlier ones, which the perk trees rely on to
    /// place unlocked buttons over the lock images.
    /// </summary>
    public virtual void OnGUI () {
        // Fonts follow the screen size: buttoni2 at 7 percent of height and pisavatekst at 2.5
        // percent of width.
        buttoni2.fontSize = (int)(Screen.height * 0.07f);
        pisavatekst.fontSize = (int)(Screen.width * 0.025f);
        // Until the first run is over, coins are forced to 5 on every call. The value is saved to
        // the coins preference further down.
        if (GameVars.firstrun == 0) {
            GameVars.coin = 5;
        }
        // While usage is at or above 100, the overload warning overrides any news text with a
        // wider, taller label. The temperature check runs after it, so when both apply the
        // temperature warning is the one left in ip.tekstbar.
        if (cpufan.usage >= 100) {
            hit = 1;
            NewsMessagePending = 0;
            resize = (int)(Screen.width * 0.19f);
            resizex = (int)(Screen.width * 0.13f);
            resizey = (int)(Screen.height * 0.1f);
            ip.tekstbar = "你的CPU使用率到达100时你将每秒失去5$。去硬件界面尽快降低它。";
            newspause ();
        }
        // At 150 degrees or above, the overheating warning takes the news bar with the same
        // enlarged label.
        if (cpufan.temperature >= 150) {
            hit = 1;
            NewsMessagePending = 0;
            resize = (int)(Screen.width * 0.19f);
            resizex = (int)(Screen.width * 0.13f);
            resizey = (int)(Screen.height * 0.1f);
            ip.tekstbar = "你的CPU超过150度了。你会每秒丢失1点效能。快添置风扇！";
            newspause ();
        }
        // Draws the display panel backdrop. The three tab buttons appear only after timeout has
        // set krava to 1, which happens when the panel is opened.
        if (GameVars.slikadisplay == 1) {
            GUI.backgroundColor = new Color (1f, 1f, 1f, 1f);
            GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height - 50), perksback, ScaleMode.StretchToFill, true, 10.0f);
            if (krava == 1) {
                // Selecting a tab raises its font to 3.5 percent of width and resets the other two
                // to 2.5 percent. It sets exactly one of the offensive, defensive and hardware
                // flags and closes any open offensive dialog.
                if (GUI.Button (new Rect (Screen.width * .04f, Screen.height * 0, Screen.width * .25f, Screen.height * .1f), "攻击", perkerino)) {
                    perkerino.fontSize = (int)(Screen.width * .035f);
                    perkerino1.fontSize = (int)(Screen.width * 0.025f);
                    perkerino2.fontSize = (int)(Screen.width * 0.025f);
                    GameVars.offensive = 1;
                    GameVars.defensive = 0;
                    GameVars.hardware = 0;
                    new_test = false;
                }
                if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0, Screen.width * .25f, Screen.height * .1f), "防御", perkerino1)) {
                    perkerino1.fontSize = (int)(Screen.width * 0.035f);
                    perkerino.fontSize = (int)(Screen.width * 0.025f);
                    perkerino2.fontSize = (int)(Screen.width * 0.025f);
                    GameVars.defensive = 1;
                    GameVars.offensive = 0;
                    GameVars.hardware = 0;
                    new_test = false;
                }
                if (GUI.Button (new Rect (Screen.width * 0.67f, Screen.height * 0, Screen.width * .25f, Screen.height * .1f), "硬件", perkerino2)) {
                    perkerino2.fontSize = (int)(Screen.width * .035f);
                    perkerino.fontSize = (int)(Screen.width * 0.025f);
                    perkerino1.fontSize = (int)(Screen.width * 0.025f);
                    GameVars.hardware = 1;
                    GameVars.offensive = 0;
                    GameVars.defensive = 0;
                    new_test = false;
                }
            }
            GUI.backgroundColor = new Color (1f, 1f, 1f, 1f);
        }
        // The news bar shows ip.tekstbar only while no panel is open and NewsMessagePending is 0.
        // Its rect starts at 27 percent of width minus resizex and spans 55 percent plus resize,
        // with a height of 12 percent plus resizey.
        if (GameVars.slikanews == 0 && GameVars.slikaworld == 0 && GameVars.slikadisplay == 0 && NewsMessagePending == 0) {
            fontic.fontSize = (int)(Screen.width * 0.03f);
            GUI.Label (new Rect (Screen.width * .27f - resizex, Screen.height * 0, Screen.width * .55f + resize, Screen.height * .12f + resizey), "" + ip.tekstbar, fontic);
        }
        // The stats are clamped to at most 100 here and to at least 0 a few lines below. For
        // example, an Efficiency of 104 after a purchase becomes 100, and -3 after loseeff becomes
        // 0.
        if (!(GameVars.Efficiency <= 100)) {
            GameVars.Efficiency = 100;
        }
        if (!(GameVars.Spreadability <= 100)) {
            GameVars.Spreadability = 100;
        }
        if (!(GameVars.Traceability <= 100)) {
            GameVars.Traceability = 100;
        }
        if (!(GameVars.Detectability <= 100)) {
            GameVars.Detectability = 100;
        }
        GUI.depth = guiDepth;
        // A fully transparent background colour makes the buttons that follow draw only their
        // image or text, with no visible frame. Dialogs switch back to opaque white wherever a
        // framed button is wanted.
        GUI.backgroundColor = new Color (0f, 0f, 0f, 0f);
        if (!(GameVars.Spreadability >= 0)) {
            GameVars.Spreadability = 0;
        }
        if (!(GameVars.Detectability >= 0)) {
            GameVars.Detectability = 0;
        }
        if (!(GameVars.Traceability >= 0)) {
            GameVars.Traceability = 0;
        }
        if (!(GameVars.Efficiency >= 0)) {
            GameVars.Efficiency = 0;
        }
        // Counts GUI calls, starting from the value Start picked.
        random++;
        pisava7.fontSize = (int)(Screen.width * .018f);
        pisava8.fontSize = (int)(Screen.width * .018f);
        pisava9.fontSize = (int)(Screen.width * .018f);
        pisava2.fontSize = (int)(Screen.width * .018f);
        // Bottom bar with the money icon, hidden while GameVars.slikaworldd is nonzero. The bar
        // starts at 88 percent of screen height and is twice the screen height tall, so it extends
        // past the bottom edge.
        if (GameVars.slikaworldd == 0) {
            GUI.DrawTexture (new Rect (0, Screen.height - Screen.height * .12f, Screen.width, Screen.height * 2), bar, ScaleMode.StretchToFill, true, 10.0f);
            GUI.DrawTexture (new Rect (Screen.width * .02f, Screen.height - Screen.height * .095f, Screen.width * .05f, Screen.height * .085f), money, ScaleMode.StretchToFill, true, 10.0f);
        }
        // Top-right readout of temperature, usage and GameVars.fbi, shown only while no panel is
        // open.
        if (GameVars.slikanews == 0 && GameVars.slikadisplay == 0 && GameVars.slikaworld == 0) {
            GUI.DrawTexture (new Rect (Screen.width * .8958f, Screen.height * .01f, Screen.width * .1f, Screen.height * .15f), bar, ScaleMode.StretchToFill, true, 10.0f);
            GUI.Label (new Rect (Screen.width * .9f, Screen.height * .02f, Screen.width * .6f, Screen.height * .1f), "温度：", pisava2);
            GUI.Label (new Rect (Screen.width * .9f, Screen.height * .07f, Screen.width * .6f, Screen.height * .1f), "用法", pisava2);
            GUI.Label (new Rect (Screen.width * .9f, Screen.height * .12f, Screen.width * .6f, Screen.height * .1f), "FBI:", pisava2);
            GUI.Label (new Rect (Screen.width * .945f, Screen.height * .12f, Screen.width * .6f, Screen.height * 0.5f), "" + GameVars.fbi + "%", pisava7);
            // Usage picks its style by range: up to 40 uses pisava7, 41 to 80 uses pisava8, and 81
            // and above uses pisava9. A negative value is shown as 0 %.
            if (cpufan.usage >= 0) {
                if (cpufan.usage <= 40) {
                    GUI.Label (new Rect (Screen.width * .96f, Screen.height * .07f, Screen.width * .6f, Screen.height * .1f), "" + cpufan.usage + "%", pisava7);
                }
                else 
                if (cpufan.usage >= 41 && cpufan.usage <= 80) {
                    GUI.Label (new Rect (Screen.width * .96f, Screen.height * .07f, Screen.width * .6f, Screen.height * .1f), "" + cpufan.usage + "%", pisava8);
                }
                else 
                if (cpufan.usage >= 81) {
                    GUI.Label (new Rect (Screen.width * .96f, Screen.height * .07f, Screen.width * .6f, Screen.height * .1f), "" + cpufan.usage + "%", pisava9);
                }
            }
            else 
            if (cpufan.usage < 0) {
                GUI.Label (new Rect (Screen.width * .96f, Screen.height * .07f, Screen.width * .6f, Screen.height * .1f), "0" + " %", pisava7);
            }
            // A temperature at or below 0 shows a fixed Ice label. Above 0 the same three styles
            // apply, with boundaries at 40 and 80.
            if (cpufan.temperature <= 0) {
                GUI.Label (new Rect (Screen.width * .95f, Screen.height * .02f, Screen.width * .6f, Screen.height * .1f), "Ice°", pisava7);
            }
            if (cpufan.temperature > 0 && cpufan.temperature <= 40) {
                GUI.Label (new Rect (Screen.width * .95f, Screen.height * .02f, Screen.width * .6f, Screen.height * .1f), "" + cpufan.temperature + "C°", pisava7);
            }
            else 
            if (cpufan.temperature >= 41 && cpufan.temperature <= 80) {
                GUI.Label (new Rect (Screen.width * .95f, Screen.height * .02f, Screen.width * .6f, Screen.height * .1f), "" + cpufan.temperature + "C°", pisava8);
            }
            else 
            if (cpufan.temperature >= 81) {
                GUI.Label (new Rect (Screen.width * .95f, Screen.height * .02f, Screen.width * .6f, Screen.height * .1f), "" + cpufan.temperature + "C°", pisava9);
            }
        }
        // Cleared on every GUI call.
        GameVars.loadingbar1 = 0;
        font123.fontSize = (int)(Screen.width * .02f);
        if (GameVars.slikaworldd == 0) {
            // mask 0 shows the address from GameVars and mask 1 shows the address from info; any
            // other mask value shows no address line. The dstats 3 purchase is what moves mask
            // from 0 to 1.
            if (GameVars.mask == 0) {
                font.fontSize = (int)(Screen.height * .04f);
                GUI.Label (new Rect (Screen.width * .33f, Screen.height * 1 - Screen.height * .073f, Screen.width * .3f, Screen.height * .06f), "IP地址：" + GameVars.ipadress1 + "." + GameVars.ipadress2 + "." + GameVars.ipadress3 + "." + GameVars.ipadress4, font);
            }
            else 
            if (GameVars.mask == 1) {
                font.fontSize = (int)(Screen.height * .04f);
                GUI.Label (new Rect (Screen.width * .33f, Screen.height * 1 - Screen.height * .073f, Screen.width * .3f, Screen.height * .06f), "IP地址：" + info.IP1 + "." + info.IP2 + "." + info.IP3 + "." + info.IP4, font);
            }
            // Money amount next to the icon, using a font 4 percent of screen height tall.
            font123.fontSize = (int)(Screen.height * .04f);
            GUI.Label (new Rect (Screen.width * .083f, Screen.height - Screen.height * .073f, Screen.width * .3f, Screen.height * .06f), "" + GameVars.money + " $", font123);
        }
        // Each key is read into a field just before the current GameVars value is written to it.
        // After this block, those fields hold the values saved on the previous GUI call, and every
        // call rewrites every key.
        pmask = PlayerPrefs.GetInt ("ipmask");
        pantalon = PlayerPrefs.GetInt ("perkupgraded");
        dnar = PlayerPrefs.GetInt ("money");
        Trace = PlayerPrefs.GetInt ("Traceability");
        Spread = PlayerPrefs.GetInt ("Spreadability");
        Det = PlayerPrefs.GetInt ("Detectability");
        Eff = PlayerPrefs.GetInt ("Efficiency");
        Level = PlayerPrefs.GetInt ("level");
        prvizagon = PlayerPrefs.GetInt ("firstrun");
        prog = PlayerPrefs.GetInt ("progression");
        prog1 = PlayerPrefs.GetInt ("progression1");
        MoneyRequirement = PlayerPrefs.GetInt ("moneyreq");
        MoneyRequirement1 = PlayerPrefs.GetInt ("moneyreq1");
        nkont = PlayerPrefs.GetString ("namekont");
        // infectedall is read back with GetFloat because it is saved with SetFloat, then truncated
        // to int.
        allinf = (int)PlayerPrefs.GetFloat ("infectedall");
        notinf = PlayerPrefs.GetInt ("notinfected");
        infpmin = PlayerPrefs.GetInt ("infectedpermin");
        monpmin = PlayerPrefs.GetInt ("moneypermin");
        monpinf = PlayerPrefs.GetInt ("moneyperinfection");
        perk1progress = PlayerPrefs.GetInt ("perk1prog");
        perk2progress = PlayerPrefs.GetInt ("perk2prog");
        perk3progress = PlayerPrefs.GetInt ("perk3prog");
        perk4progress = PlayerPrefs.GetInt ("perk4prog");
        perk5progress = PlayerPrefs.GetInt ("perk5prog");
        perk6progress = PlayerPrefs.GetInt ("perk6prog");
        perk7progress = PlayerPrefs.GetInt ("perk7prog");
        perk8progress = PlayerPrefs.GetInt ("perk8prog");
        perk9progress = PlayerPrefs.GetInt ("perk9prog");
        perk10progress = PlayerPrefs.GetInt ("perk10prog");
        perk11progress = PlayerPrefs.GetInt ("perk11prog");
        coinsus = PlayerPrefs.GetInt ("coins");
        dperk1progress = PlayerPrefs.GetInt ("dperk1prog");
        dperk2progress = PlayerPrefs.GetInt ("dperk2prog");
        dperk3progress = PlayerPrefs.GetInt ("dperk3prog");
        dperk4progress = PlayerPrefs.GetInt ("dperk4prog");
        dperk5progress = PlayerPrefs.GetInt ("dperk5prog");
        dperk6progress = PlayerPrefs.GetInt ("dperk6prog");
        dperk7progress = PlayerPrefs.GetInt ("dperk7prog");
        dperk8progress = PlayerPrefs.GetInt ("dperk8prog");
        fbinos = PlayerPrefs.GetInt ("FBI");
        // From here, the current GameVars values are written to every key read above.
        PlayerPrefs.SetInt ("FBI", GameVars.fbi);
        PlayerPrefs.SetInt ("ipmask", GameVars.mask);
        PlayerPrefs.SetInt ("coins", GameVars.coin);
        PlayerPrefs.SetInt ("perkupgraded", GameVars.perksupgraded);
        PlayerPrefs.SetFloat ("infectedall", GameVars.Num_Infected);
        PlayerPrefs.SetInt ("notinfected", GameVars.not_infected);
        PlayerPrefs.SetInt ("infectedpermin", GameVars.infectedpermin);
        PlayerPrefs.SetInt ("moneypermin", GameVars.moneypermin);
        PlayerPrefs.SetInt ("moneyperinfection", GameVars.moneyperinfection);
        PlayerPrefs.SetInt ("firstrun", GameVars.firstrun);
        PlayerPrefs.SetInt ("progression", GameVars.progression);
        PlayerPrefs.SetInt ("progression1", GameVars.progression1);
        PlayerPrefs.SetInt ("moneyreq", GameVars.moneyreq);
        PlayerPrefs.SetInt ("moneyreq1", GameVars.moneyreq1);
        PlayerPrefs.SetInt ("money", GameVars.money);
        PlayerPrefs.SetInt ("level", GameVars.level);
        // The four stats are cast to int before saving, so any fractional part is dropped.
        PlayerPrefs.SetInt ("Traceability", (int)GameVars.Traceability);
        PlayerPrefs.SetInt ("Spreadability", (int)GameVars.Spreadability);
        PlayerPrefs.SetInt ("Detectability", (int)GameVars.Detectability);
        PlayerPrefs.SetInt ("Efficiency", (int)GameVars.Efficiency);
        PlayerPrefs.SetInt ("perk1prog", GameVars.perk1prog);
        PlayerPrefs.SetInt ("perk2prog", GameVars.perk2prog);
        PlayerPrefs.SetInt ("perk3prog", GameVars.perk3prog);
        PlayerPrefs.SetInt ("perk4prog", GameVars.perk4prog);
        PlayerPrefs.SetInt ("perk5prog", GameVars.perk5prog);
        PlayerPrefs.SetInt ("perk6prog", GameVars.perk6prog);
        PlayerPrefs.SetInt ("perk7prog", GameVars.perk7prog);
        PlayerPrefs.SetInt ("perk8prog", GameVars.perk8prog);
        PlayerPrefs.SetInt ("perk9prog", GameVars.perk9prog);
        PlayerPrefs.SetInt ("perk10prog", GameVars.perk10prog);
        PlayerPrefs.SetInt ("perk11prog", GameVars.perk11prog);
        PlayerPrefs.SetInt ("dperk1prog", GameVars.dperk1prog);
        PlayerPrefs.SetInt ("dperk2prog", GameVars.dperk2prog);
        PlayerPrefs.SetInt ("dperk3prog", GameVars.dperk3prog);
        PlayerPrefs.SetInt ("dperk4prog", GameVars.dperk4prog);
        PlayerPrefs.SetInt ("dperk5prog", GameVars.dperk5prog);
        PlayerPrefs.SetInt ("dperk6prog", GameVars.dperk6prog);
        PlayerPrefs.SetInt ("dperk7prog", GameVars.dperk7prog);
        PlayerPrefs.SetInt ("dperk8prog", GameVars.dperk8prog);
        // The second stat set follows the same read-then-write order, with the ...1 keys.
        Level1 = PlayerPrefs.GetInt ("level1");
        dnar1 = PlayerPrefs.GetInt ("money1");
        Trace1 = PlayerPrefs.GetInt ("Traceability1");
        Spread1 = PlayerPrefs.GetInt ("Spreadability1");
        Det1 = PlayerPrefs.GetInt ("Detectability1");
        Eff1 = PlayerPrefs.GetInt ("Efficiency1");
        PlayerPrefs.SetInt ("money1", GameVars.money1);
        PlayerPrefs.SetInt ("level1", GameVars.level1);
        PlayerPrefs.SetInt ("Traceability1", (int)GameVars.Traceability1);
        PlayerPrefs.SetInt ("Spreadability1", (int)GameVars.Spreadability1);
        PlayerPrefs.SetInt ("Detectability1", (int)GameVars.Detectability1);
        PlayerPrefs.SetInt ("Efficiency1", (int)GameVars.Efficiency1);
        // The continent name is saved as a string under namekont.
        PlayerPrefs.SetString ("namekont", GameVars.kontinent);
        // A cancel button for the offensive dialog, a fixed 200 by 50 pixels. The offensive panel
        // draws another one at the same spot further down.
        if (new_test) {
            if (GUI.Button (new Rect (Screen.width * .54f, Screen.height / 1.4f, 200, 50), "<size=40>Cancel</size>")) {
                new_test = false;
            }
        }
        // Derived statistics, recomputed on every call. With money 600 and 99 infected:
        // infectedpermin is 1, moneypermin is 10, and moneyperinfection is 600 / 100 = 6. The +1
        // keeps the division defined while nobody is infected, which gives the whole money amount.
        GameVars.not_infected = (int)(GameVars.pc_total - GameVars.Num_Infected);
        GameVars.infectedpermin = (int)(GameVars.Num_Infected / 60);
        GameVars.moneypermin = GameVars.money / 60;
        GameVars.moneyperinfection = (int)(GameVars.money / (GameVars.Num_Infected + 1));
        GameVars.infectedall = UnityBuiltins.parseInt (GameVars.Num_Infected);
        // Continents are hidden while any panel or the info page is open and shown again
        // otherwise, on every call.
        if (GameVars.slikanews == 1 || GameVars.slikaworld == 1 || GameVars.slikadisplay == 1 || infoscreen) {
            samerica.active = false;
            af.active = false;
            australia.active = false;
            europe.active = false;
            namerica.active = false;
            asia.active = false;
        }
        else {
            samerica.active = true;
            af.active = true;
            australia.active = true;
            europe.active = true;
            namerica.active = true;
            asia.active = true;
        }
        // Bottom-bar toggle buttons, hidden while slikaworldd is nonzero or the info page is open.
        // Each button shows its normal image while its panel is closed and its blue image while it
        // is open. Opening one closes the other two, so these buttons never leave more than one of
        // slikanews, slikaworld and slikadisplay set.
        if (GameVars.slikaworldd == 0 && !infoscreen) {
            if (GameVars.changingbuttonnews == 0) {
                // Position is 70 percent of width minus the offset, and 12.1 percent of height
                // above the bottom plus the offset. With firstrun set at 1280 by 720, this gives x
                // 896 and y about 633.
                if (GUI.Button (new Rect (Screen.width * .70f - NewsButtonOffsetX, Screen.height - Screen.height * .121f + NewsButtonOffsetY, NewsButtonWidth, NewsButtonHeight), news)) {
                    playedclick = false;
                    if (!playedclick) {
                        GetComponent<AudioSource> ().PlayOneShot (clickclick);
                        playedclick = true;
                    }
                    GameVars.changingbuttonnews = 1;
                    GameVars.changingbuttondisplay = 0;
                    GameVars.changingbuttonworld = 0;
                    GameVars.slikanews = 1;
                    GameVars.slikadisplay = 0;
                    GameVars.slikaworld = 0;
                    new_test = false;
                    GameVars.z++;
                    krava = 0;
                    lolipop = 1;
                    bought = false;
                }
            }
            else 
            if (GameVars.changingbuttonnews == 1) {
                if (GUI.Button (new Rect (Screen.width * .70f - NewsButtonOffsetX, Screen.height - Screen.height * .121f + NewsButtonOffsetY, NewsButtonWidth, NewsButtonHeight), newsblue)) {
                    playedclick = false;
                    // Closing news starts ReopenNewsDelay, which sets GameVars.newsdontopen to 0
                    // one second later.
                    StartCoroutine (ReopenNewsDelay ());
                    if (!playedclick) {
                        GetComponent<AudioSource> ().PlayOneShot (clickclick);
                        playedclick = true;
                    }
                    GameVars.changingbuttonnews = 0;
                    GameVars.slikanews = 0;
                    new_test = false;
                    lolipop = 0;
                    krava = 0;
                    bought = false;
                }
            }
            if (GameVars.changingbuttonworld == 0) {
                // The world button sits 7 percent of width to the right of the news button and
                // toggles slikaworld in the same way.
                if (GUI.Button (new Rect (Screen.width * .77f - WorldButtonOffsetX, Screen.height - Screen.height * .121f + WorldButtonOffsetY, WorldButtonWidth, WorldButtonHeight), world)) {
                    playedclick = false;
                    if (!playedclick) {
                        GetComponent<AudioSource> ().PlayOneShot (clickclick);
                        playedclick = true;
                    }
                    GameVars.changingbuttonworld = 1;
                    GameVars.changingbuttonnews = 0;
                    GameVars.changingbuttondisplay = 0;
                    GameVars.slikadisplay = 0;
                    GameVars.slikanews = 0;
                    GameVars.slikaworld = 1;
                    krava = 0;
                    new_test = false;
                    lolipop = 1;
                    bought = false;
                }
            }
            else 
            if (GameVars.changingbuttonworld == 1) {
                if (GUI.Button (new Rect (Screen.width * .77f - WorldButtonOffsetX, Screen.height - Screen.height * .121f + WorldButtonOffsetY, WorldButtonWidth, WorldButtonHeight), worldblue)) {
                    playedclick = false;
                    if (!playedclick) {
                        GetComponent<AudioSource> ().PlayOneShot (clickclick);
                        playedclick = true;
                    }
                    GameVars.changingbuttonworld = 0;
                    GameVars.slikaworld = 0;
                    new_test = false;
                    krava = 0;
                    lolipop = 0;
                    bought = false;
                }
            }
            if (GameVars.changingbuttondisplay == 0) {
                // The display button sits 14 percent of width to the right of the news button.
                // Opening it also calls timeout.
                if (GUI.Button (new Rect (Screen.width * .84f - DisplayButtonOffsetX, Screen.height - Screen.height * .121f + DisplayButtonOffsetY, DisplayButtonWidth, DisplayButtonHeight), display)) {
                    playedclick = false;
                    if (!playedclick) {
                        GetComponent<AudioSource> ().PlayOneShot (clickclick);
                        playedclick = true;
                    }
                    GameVars.changingbuttondisplay = 1;
                    GameVars.changingbuttonworld = 0;
                    GameVars.changingbuttonnews = 0;
                    GameVars.slikadisplay = 1;
                    GameVars.slikaworld = 0;
                    GameVars.slikanews = 0;
                    new_test = false;
                    lolipop = 1;
                    bought = false;
                    // timeout sets krava to 1 so the tab buttons appear, and closes any offensive
                    // dialog.
                    timeout ();
                }
            }
            else 
            if (GameVars.changingbuttondisplay == 1) {
                if (GUI.Button (new Rect (Screen.width * .84f - DisplayButtonOffsetX, Screen.height - Screen.height * .121f + DisplayButtonOffsetY, DisplayButtonWidth, DisplayButtonHeight), displayblue)) {
                    // Unlike the other branches, this one does not clear playedclick first, so the
                    // click sounds only if the flag is already false. While the offensive tab is
                    // showing, the flag is cleared on every call.
                    if (!playedclick) {
                        GetComponent<AudioSource> ().PlayOneShot (clickclick);
                        playedclick = true;
                    }
                    GameVars.changingbuttondisplay = 0;
                    GameVars.slikadisplay = 0;
                    new_test = false;
                    krava = 0;
                    bought = false;
                    lolipop = 0;
                }
            }
        }
        // First of two offensive buy buttons, only 1 percent of screen height tall, with its own
        // price list. Per level it charges 20, 40, 300, 270 and 310 for stats 1 to 5; 1800, 1680
        // and 1780 for stats 6, 7 and 9; 12000 for stats 10 and 11; and 5000 for stats 12. It does
        // not count perksupgraded.
        if (new_test) {
            if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.4f, Screen.width * .15f, Screen.height * .01f), "购买", buttoni2)) {
                new_perk = true;
                played = false;
                // Each case compares money with the base price times the level plus one. If money
                // suffices it raises the stats by amounts that grow by one per level, resets both
                // accumulators, charges the price and raises the level. For example, stats 1 at
                // level 0 with 25 money charges 20, raises Detectability and Efficiency by 1 and
                // sets perk1prog to 1.
                if (GameVars.numberofchar == 1) {
                    if (stats == 1) {
                        if (GameVars.money >= 20 * (GameVars.perk1prog + 1)) {
                            GameVars.Traceability += 0;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability += 1 + GameVars.perk1prog;
                            GameVars.Efficiency += 1 + GameVars.perk1prog;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 20 * (GameVars.perk1prog + 1);
                            GameVars.perk1prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 2) {
                        if (GameVars.money >= 40 * (GameVars.perk2prog + 1)) {
                            GameVars.Traceability += 1 + GameVars.perk2prog;
                            GameVars.Spreadability += 2 + GameVars.perk2prog;
                            GameVars.Detectability += 0;
                            GameVars.Efficiency += 0;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 40 * (GameVars.perk2prog + 1);
                            GameVars.perk2prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 3) {
                        // Example: stats 3 at level 1 needs 600 and adds 3 to Traceability and
                        // Detectability and 4 to Efficiency.
                        if (GameVars.money >= 300 * (GameVars.perk3prog + 1)) {
                            GameVars.Traceability += 2 + GameVars.perk3prog;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability += 2 + GameVars.perk3prog;
                            GameVars.Efficiency += 3 + GameVars.perk3prog;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 300 * (GameVars.perk3prog + 1);
                            GameVars.perk3prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 4) {
                        if (GameVars.money >= 270 * (GameVars.perk4prog + 1)) {
                            GameVars.Traceability += 1 + GameVars.perk4prog;
                            GameVars.Spreadability += 3 + GameVars.perk4prog;
                            GameVars.Detectability += 2 + GameVars.perk4prog;
                            GameVars.Efficiency += 0;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 270 * (GameVars.perk4prog + 1);
                            GameVars.perk4prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 5) {
                        if (GameVars.money >= 310 * (GameVars.perk5prog + 1)) {
                            GameVars.Traceability += 0;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability += 0;
                            GameVars.Efficiency += 3 + GameVars.perk5prog;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 310 * (GameVars.perk5prog + 1);
                            GameVars.perk5prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 9) {
                        if (GameVars.money >= 1780 * (GameVars.perk8prog + 1)) {
                            GameVars.Traceability += 4 + GameVars.perk8prog;
                            GameVars.Spreadability += 6 + GameVars.perk8prog;
                            GameVars.Detectability += 6 + GameVars.perk8prog;
                            GameVars.Efficiency += 4 + GameVars.perk8prog;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 1780 * (GameVars.perk8prog + 1);
                            GameVars.perk8prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 7) {
                        if (GameVars.money >= 1680 * (GameVars.perk7prog + 1)) {
                            GameVars.Traceability += 6 + GameVars.perk7prog;
                            GameVars.Spreadability += 4 + GameVars.perk7prog;
                            GameVars.Detectability += 4 + GameVars.perk7prog;
                            GameVars.Efficiency += 6 + GameVars.perk7prog;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 1680 * (GameVars.perk7prog + 1);
                            GameVars.perk7prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 6) {
                        if (GameVars.money >= 1800 * (GameVars.perk6prog + 1)) {
                            GameVars.Traceability += 10 + GameVars.perk6prog;
                            GameVars.Spreadability += 5 + GameVars.perk6prog;
                            GameVars.Detectability += 0 + GameVars.perk6prog;
                            // Efficiency gains a flat 3 here, while the other stats grow with the
                            // level.
                            GameVars.Efficiency += 3;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 1800 * (GameVars.perk6prog + 1);
                            GameVars.perk6prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 10) {
                        if (GameVars.money >= 12000 * (GameVars.perk9prog + 1)) {
                            GameVars.Traceability += 7 + GameVars.perk9prog;
                            GameVars.Spreadability += 7 + GameVars.perk9prog;
                            GameVars.Detectability += 7 + GameVars.perk9prog;
                            GameVars.Efficiency += 7 + GameVars.perk9prog;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 12000 * (GameVars.perk9prog + 1);
                            GameVars.perk9prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 11) {
                        if (GameVars.money >= 12000 * (GameVars.perk10prog + 1)) {
                            GameVars.Traceability += 10 + GameVars.perk10prog;
                            GameVars.Spreadability += 10 + GameVars.perk10prog;
                            GameVars.Detectability += 7 + GameVars.perk10prog;
                            GameVars.Efficiency += 6 + GameVars.perk10prog;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 12000 * (GameVars.perk10prog + 1);
                            GameVars.perk10prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (stats == 12) {
                        if (GameVars.money >= 5000 * (GameVars.perk11prog + 1)) {
                            GameVars.Traceability += 14 + GameVars.perk11prog;
                            GameVars.Spreadability += 5 + GameVars.perk11prog;
                            GameVars.Detectability += 9 + GameVars.perk11prog;
                            GameVars.Efficiency += 13 + GameVars.perk11prog;
                            SecondAccumulator = 0;
                            Accumulator = 0;
                            GameVars.money -= 5000 * (GameVars.perk11prog + 1);
                            GameVars.perk11prog++;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                }
                // For numberofchar 2, no money is checked or charged and no level changes. Stats 1
                // and 2 add fixed amounts to the ...1 stat set, while stats 3 to 5 add to the main
                // stats and reset the accumulators.
                if (GameVars.numberofchar == 2) {
                    if (stats == 1) {
                        GameVars.Traceability1 += 0;
                        GameVars.Spreadability1 += 0;
                        GameVars.Detectability1 += 1;
                        GameVars.Efficiency1 += 3;
                    }
                    if (stats == 2) {
                        GameVars.Traceability1 += 3;
                        GameVars.Spreadability1 += 8;
                        GameVars.Detectability1 += 0;
                        GameVars.Efficiency1 += 0;
                    }
                    if (stats == 3) {
                        GameVars.Traceability += 4;
                        GameVars.Spreadability += 0;
                        GameVars.Detectability += 4;
                        GameVars.Efficiency += 12;
                        SecondAccumulator = 0;
                        Accumulator = 0;
                    }
                    if (stats == 4) {
                        GameVars.Traceability += 1;
                        GameVars.Spreadability += 8;
                        GameVars.Detectability += 2;
                        GameVars.Efficiency += 0;
                        SecondAccumulator = 0;
                        Accumulator = 0;
                    }
                    if (stats == 5) {
                        GameVars.Traceability += 0;
                        GameVars.Spreadability += 0;
                        GameVars.Detectability += 0;
                        GameVars.Efficiency += 6;
                        SecondAccumulator = 0;
                        Accumulator = 0;
                    }
                }
                // The dialog closes after any press, whether or not the purchase went through.
                new_test = false;
            }
        }
        // Info button, shown only while no bottom panel is open.
        if (GameVars.slikadisplay == 0 && GameVars.slikaworld == 0 && GameVars.slikanews == 0) {
            if (GUI.Button (new Rect (Screen.width * .96f, Screen.height * .15f, Screen.width * .04f, Screen.height * .08f), infobutton)) {
                infoscreen = true;
                inf_text = "电脑温度：如果电脑超过150度，你会在每两秒失去一点效率。你可以在硬件界面采购电风扇来为电脑降温。\n CPU占用：如果CPU的占用超过100，你会每秒失去5$。你可以在硬件界面采购CPU来降低CPU占用。\n FBI:FBI每分每秒都在接近你，你可以频繁更换地址来躲避他们的搜索。点击左上角的更改IP来切换地址。每半分钟你只能更改一次。注意：当FBI指数到达100，你就完了。";
            }
        }
        // The info page is drawn over everything drawn earlier in this call, and its back button
        // is the only control on it that closes it.
        if (infoscreen) {
            GUI.backgroundColor = new Color (1f, 1f, 1f, 1f);
            GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), inf_b1, ScaleMode.StretchToFill, true, 10.0f);
            GUI.DrawTexture (new Rect (Screen.width * .02f, Screen.height * .04f, Screen.width * .96f, Screen.height * .92f), inf_b2, ScaleMode.StretchToFill, true, 10.0f);
            // Body text at 2.4 percent of width and back button at 9 percent of height, e.g. 30
            // and 64 at 1280 by 720.
            inf_font.fontSize = (int)(Screen.width * .024f);
            inf_back.fontSize = (int)(Screen.height * 0.09f);
            GUI.Label (new Rect (Screen.width * .07f, Screen.height * .17f, Screen.width * 0.85f, Screen.height), inf_text, inf_font);
            if (GUI.Button (new Rect (Screen.width * .07f, Screen.height * .85f, Screen.width * .15f, Screen.height * .08f), "back", inf_back)) {
                infoscreen = false;
            }
        }
        // Offensive tree: connectors, lock images, perk buttons by level, unlock rules, price
        // labels and the buy dialog. A perk button only records stats and opens the dialog; the
        // money check happens when the dialog's buy button is pressed.
        if (GameVars.offensive == 1) {
            if (GameVars.slikadisplay == 1) {
                // Cleared on every call while this tab shows, which is what lets the display close
                // button sound its click.
                playedclick = false;
                pisava5.fontSize = (int)(Screen.height * .043f);
                GUI.DrawTexture (new Rect (Screen.width * .16f, (float)Screen.height / 5, Screen.width * .22f, Screen.height * .3f), up, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .145f, Screen.height / 1.8f, Screen.width * .25f, Screen.height * .3f), down, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .18f, Screen.height / 1.92f, Screen.width * .195f, Screen.height * .1f), straight, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .41f, Screen.height / 1.85f, Screen.width * .22f, Screen.height * .3f), up, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .405f, Screen.height / 3.8f, Screen.width * .25f, Screen.height * .3f), down, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .44f, Screen.height / 1.86f, Screen.width * .2f, Screen.height * .1f), straight, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .44f, Screen.height / 4.1f, Screen.width * .15f, Screen.height * .1f), straight, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .44f, Screen.height / 1.28f, Screen.width * .13f, Screen.height * .1f), straight, ScaleMode.StretchToFill, true, 10.0f);
                // Lock images cover the slots of perks whose prerequisite is not yet met. perk1
                // below 5 covers the perk3 slot; perk2 below 5 covers the perk4 and perk5 slots;
                // perk3, perk4 and perk5 below 5 cover the perk7, perk6 and perk8 slots; perk6,
                // perk7 and perk8 not at 2 cover the next column; perk9 and perk10 not at 4 cover
                // the last slot.
                if (GameVars.perk1prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .3f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk2prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                    if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk3prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .5f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk4prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk5prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk6prog != 2) {
                    if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                    if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk7prog != 2) {
                    if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                    if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk8prog != 2) {
                    if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                    if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk9prog != 4) {
                    if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.perk10prog != 4) {
                    if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                // These three buttons in the right-hand slots are drawn on every call, before the
                // unlock rules below and independently of them. While the matching nomore flag is
                // false, they open the dialog for stats 10, 11 and 12.
                if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), perk9)) {
                    if (!nomore9) {
                        stats = 10;
                        new_test = true;
                    }
                }
                if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), perk10)) {
                    if (!nomore10) {
                        stats = 11;
                        new_test = true;
                    }
                }
                if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), perk12)) {
                    if (!nomore11) {
                        stats = 12;
                        new_test = true;
                    }
                }
                // For levels 1 to 5 the slot shows the image for that level. Level 0 is drawn by
                // the base button further down, and a level above 5 draws nothing here.
                if (GameVars.perk1prog <= 5) {
                    int keyloggerLevel = GameVars.perk1prog;
                    if (keyloggerLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 3.53f, Screen.width * .2f, Screen.height * .2f), kelogger1)) {
                            if (!nomore) {
                                stats = 1;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (keyloggerLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 3.53f, Screen.width * .2f, Screen.height * .2f), kelogger2)) {
                            if (!nomore) {
                                stats = 1;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (keyloggerLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 3.53f, Screen.width * .2f, Screen.height * .2f), kelogger3)) {
                            if (!nomore) {
                                stats = 1;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (keyloggerLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 3.53f, Screen.width * .2f, Screen.height * .2f), kelogger4)) {
                            if (!nomore) {
                                stats = 1;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (keyloggerLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 3.53f, Screen.width * .2f, Screen.height * .2f), kelogger5)) {
                            if (!nomore) {
                                stats = 1;
                                new_test = true;
                            }
                        }
                    }
                }
                // Reaching level 5 latches nomore. The level-5 button keeps drawing, but its
                // clicks no longer open the dialog. Nothing here clears the flag.
                if (GameVars.perk1prog == 5) {
                    nomore = true;
                }
                // Same pattern for perk2 in the second slot of the left column, using stats 2 and
                // nomore2.
                if (GameVars.perk2prog <= 5) {
                    int socialLevel = GameVars.perk2prog;
                    if (socialLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 1.9f, Screen.width * .2f, Screen.height * .2f), social1)) {
                            if (!nomore2) {
                                stats = 2;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (socialLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 1.9f, Screen.width * .2f, Screen.height * .2f), social2)) {
                            if (!nomore2) {
                                stats = 2;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (socialLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 1.9f, Screen.width * .2f, Screen.height * .2f), social3)) {
                            if (!nomore2) {
                                stats = 2;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (socialLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 1.9f, Screen.width * .2f, Screen.height * .2f), social4)) {
                            if (!nomore2) {
                                stats = 2;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (socialLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 1.9f, Screen.width * .2f, Screen.height * .2f), social5)) {
                            if (!nomore2) {
                                stats = 2;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk2prog == 5) {
                    nomore2 = true;
                }
                // Same pattern for perk3 in the top slot of the second column, using stats 3 and
                // nomore3. The base button for level 0 appears only after perk1 reaches 5.
                if (GameVars.perk3prog <= 5) {
                    int stealerLevel = GameVars.perk3prog;
                    if (stealerLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .3f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), stealer1)) {
                            if (!nomore3) {
                                stats = 3;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (stealerLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .3f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), stealer2)) {
                            if (!nomore3) {
                                stats = 3;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (stealerLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .3f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), stealer3)) {
                            if (!nomore3) {
                                stats = 3;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (stealerLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .3f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), stealer4)) {
                            if (!nomore3) {
                                stats = 3;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (stealerLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .3f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), stealer5)) {
                            if (!nomore3) {
                                stats = 3;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk3prog == 5) {
                    nomore3 = true;
                }
                // Same pattern for perk4 in the middle slot of the second column, using stats 4
                // and nomore4.
                if (GameVars.perk4prog <= 5) {
                    int ipTrackerLevel = GameVars.perk4prog;
                    if (ipTrackerLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), iptracker1)) {
                            if (!nomore4) {
                                stats = 4;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (ipTrackerLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), iptracker2)) {
                            if (!nomore4) {
                                stats = 4;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (ipTrackerLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), iptracker3)) {
                            if (!nomore4) {
                                stats = 4;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (ipTrackerLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), iptracker4)) {
                            if (!nomore4) {
                                stats = 4;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (ipTrackerLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), iptracker5)) {
                            if (!nomore4) {
                                stats = 4;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk4prog == 5) {
                    nomore4 = true;
                }
                // Same pattern for perk5 in the bottom slot of the second column, using stats 5
                // and nomore5.
                if (GameVars.perk5prog <= 5) {
                    int firewallLevel = GameVars.perk5prog;
                    if (firewallLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), firewall1)) {
                            if (!nomore5) {
                                stats = 5;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (firewallLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), firewall2)) {
                            if (!nomore5) {
                                stats = 5;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (firewallLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), firewall3)) {
                            if (!nomore5) {
                                stats = 5;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (firewallLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), firewall4)) {
                            if (!nomore5) {
                                stats = 5;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (firewallLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), firewall5)) {
                            if (!nomore5) {
                                stats = 5;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk5prog == 5) {
                    nomore5 = true;
                }
                // Same pattern for perk7 in the top slot of the third column, using stats 7 and
                // nomore7.
                if (GameVars.perk7prog <= 5) {
                    int usbLevel = GameVars.perk7prog;
                    if (usbLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .5f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), usb1)) {
                            if (!nomore7) {
                                stats = 7;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (usbLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .5f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), usb2)) {
                            if (!nomore7) {
                                stats = 7;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (usbLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .5f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), usb3)) {
                            if (!nomore7) {
                                stats = 7;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (usbLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .5f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), usb4)) {
                            if (!nomore7) {
                                stats = 7;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (usbLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .5f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), usb5)) {
                            if (!nomore7) {
                                stats = 7;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk7prog == 5) {
                    nomore7 = true;
                }
                // Same pattern for perk8 in the bottom slot of the third column. Its selection
                // code is 9, not 8.
                if (GameVars.perk8prog <= 5) {
                    int ratLevel = GameVars.perk8prog;
                    if (ratLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), rat1)) {
                            if (!nomore8) {
                                stats = 9;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (ratLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), rat2)) {
                            if (!nomore8) {
                                stats = 9;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (ratLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), rat3)) {
                            if (!nomore8) {
                                stats = 9;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (ratLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), rat4)) {
                            if (!nomore8) {
                                stats = 9;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (ratLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), rat5)) {
                            if (!nomore8) {
                                stats = 9;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk8prog == 5) {
                    nomore8 = true;
                }
                // Same pattern for perk6 in the middle slot of the third column, using stats 6 and
                // nomore6.
                if (GameVars.perk6prog <= 5) {
                    int facebookLevel = GameVars.perk6prog;
                    if (facebookLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), facebook1)) {
                            if (!nomore6) {
                                stats = 6;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (facebookLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), facebook2)) {
                            if (!nomore6) {
                                stats = 6;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (facebookLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), facebook3)) {
                            if (!nomore6) {
                                stats = 6;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (facebookLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), facebook4)) {
                            if (!nomore6) {
                                stats = 6;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (facebookLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), facebook5)) {
                            if (!nomore6) {
                                stats = 6;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk6prog == 5) {
                    nomore6 = true;
                }
                // Same pattern for perk9, selection code 10, in the top slot of the fourth column.
                if (GameVars.perk9prog <= 5) {
                    int skypeLevel = GameVars.perk9prog;
                    if (skypeLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), skype1)) {
                            if (!nomore9) {
                                stats = 10;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (skypeLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), skype2)) {
                            if (!nomore9) {
                                stats = 10;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (skypeLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), skype3)) {
                            if (!nomore9) {
                                stats = 10;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (skypeLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), skype4)) {
                            if (!nomore9) {
                                stats = 10;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (skypeLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), skype5)) {
                            if (!nomore9) {
                                stats = 10;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk9prog == 5) {
                    nomore9 = true;
                }
                // Same pattern for perk10, selection code 11, in the lower slot of the fourth
                // column.
                if (GameVars.perk10prog <= 5) {
                    int autoDownloadLevel = GameVars.perk10prog;
                    if (autoDownloadLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), autodown1)) {
                            if (!nomore10) {
                                stats = 11;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (autoDownloadLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), autodown2)) {
                            if (!nomore10) {
                                stats = 11;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (autoDownloadLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), autodown3)) {
                            if (!nomore10) {
                                stats = 11;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (autoDownloadLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), autodown4)) {
                            if (!nomore10) {
                                stats = 11;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (autoDownloadLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), autodown5)) {
                            if (!nomore10) {
                                stats = 11;
                                new_test = true;
                            }
                        }
                    }
                }
                if (GameVars.perk10prog == 5) {
                    nomore10 = true;
                }
                // Same pattern for perk11, selection code 12, in the right-most slot.
                if (GameVars.perk11prog <= 5) {
                    int cameraLevel = GameVars.perk11prog;
                    if (cameraLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), camera1)) {
                            if (!nomore11) {
                                stats = 12;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (cameraLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), camera2)) {
                            if (!nomore11) {
                                stats = 12;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (cameraLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), camera3)) {
                            if (!nomore11) {
                                stats = 12;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (cameraLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), camera4)) {
                            if (!nomore11) {
                                stats = 12;
                                new_test = true;
                            }
                        }
                    }
                    else 
                    if (cameraLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), camera5)) {
                            if (!nomore11) {
                                stats = 12;
                                new_test = true;
                            }
                        }
                    }
                }
                // The background is reset to transparent before the base buttons and labels.
                GUI.backgroundColor = new Color (0f, 0f, 0f, 0f);
                if (GameVars.perk11prog == 5) {
                    nomore11 = true;
                }
                // Level-0 base buttons with their price labels. The perk1 and perk2 buttons are
                // available from the start; the others appear only once their prerequisites are
                // met. Each label shows the base price times the level plus one, e.g. 100 * (3 +
                // 1) = 400 for perk2 at level 3.
                if (GameVars.perk1prog == 0) {
                    if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 3.53f, Screen.width * .2f, Screen.height * .2f), peerk)) {
                        if (!nomore) {
                            stats = 1;
                            new_test = true;
                        }
                    }
                }
                GUI.Label (new Rect (Screen.width * .115f, Screen.height / 2.3f, Screen.width * .3f, Screen.height * .3f), "" + (70 * (GameVars.perk1prog + 1)), pisava5);
                if (GameVars.perk2prog == 0) {
                    if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 1.9f, Screen.width * .2f, Screen.height * .2f), perk1)) {
                        if (!nomore2) {
                            stats = 2;
                            new_test = true;
                        }
                    }
                }
                GUI.Label (new Rect (Screen.width * .115f, Screen.height / 1.456f, Screen.width * .3f, Screen.height * .3f), "" + (100 * (GameVars.perk2prog + 1)), pisava5);
                // perk3 opens once perk1 reaches 5. Its label advances by 240 per level.
                if (GameVars.perk1prog == 5) {
                    if (GameVars.perk3prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .3f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), perk2)) {
                            if (!nomore3) {
                                stats = 3;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .369f, Screen.height / 2.772f, Screen.width * .3f, Screen.height * .3f), "" + (240 * (GameVars.perk3prog + 1)), pisava5);
                }
                // perk4 opens once perk2 reaches 5. Its label advances by 270 per level.
                if (GameVars.perk2prog == 5) {
                    if (GameVars.perk4prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), perk3)) {
                            if (!nomore4) {
                                stats = 4;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .369f, Screen.height / 1.68f, Screen.width * .3f, Screen.height * .3f), "" + (270 * (GameVars.perk4prog + 1)), pisava5);
                }
                // perk5 also opens once perk2 reaches 5. Its label advances by 400 per level.
                if (GameVars.perk2prog == 5) {
                    if (GameVars.perk5prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), perk4)) {
                            if (!nomore5) {
                                stats = 5;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .369f, Screen.height / 1.22f, Screen.width * .3f, Screen.height * .3f), "" + (400 * (GameVars.perk5prog + 1)), pisava5);
                }
                // The stats 9 perk, whose level is perk8prog, opens once perk5 reaches 5. Its
                // label advances by 1780 per level.
                if (GameVars.perk5prog == 5) {
                    if (GameVars.perk8prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 1.5f, Screen.width * .2f, Screen.height * .2f), perk6)) {
                            if (!nomore8) {
                                stats = 9;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .569f, Screen.height / 1.22f, Screen.width * .3f, Screen.height * .3f), "" + (1780 * (GameVars.perk8prog + 1)), pisava5);
                }
                // perk7 opens once perk3 reaches 5. Its label advances by 500 per level.
                if (GameVars.perk3prog == 5) {
                    if (GameVars.perk7prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .5f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), perk7)) {
                            if (!nomore7) {
                                stats = 7;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .569f, Screen.height / 2.8f, Screen.width * .3f, Screen.height * .3f), "" + (500 * (GameVars.perk7prog + 1)), pisava5);
                }
                // perk6 opens once perk4 reaches 5. Its label advances by 500 per level.
                if (GameVars.perk4prog == 5) {
                    if (GameVars.perk6prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .5f, Screen.height / 2.3f, Screen.width * .2f, Screen.height * .2f), perk8)) {
                            if (!nomore6) {
                                stats = 6;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .569f, Screen.height / 1.67f, Screen.width * .3f, Screen.height * .3f), "" + (500 * (GameVars.perk6prog + 1)), pisava5);
                }
                // The stats 10 and 11 perks need each of perk6, perk7 and perk8 at level 2 or
                // higher. Levels 2, 3 and 1, for example, keep them hidden.
                if (GameVars.perk6prog >= 2 && GameVars.perk7prog >= 2 && GameVars.perk8prog >= 2) {
                    if (GameVars.perk9prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 5, Screen.width * .2f, Screen.height * .2f), perk9)) {
                            if (!nomore9) {
                                stats = 10;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .767f, Screen.height / 2.8f, Screen.width * .3f, Screen.height * .3f), "" + (650 * (GameVars.perk9prog + 1)), pisava5);
                    if (GameVars.perk10prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .7f, (float)Screen.height / 2, Screen.width * .2f, Screen.height * .2f), perk10)) {
                            if (!nomore10) {
                                stats = 11;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .767f, Screen.height / 1.52f, Screen.width * .3f, Screen.height * .3f), "" + (750 * (GameVars.perk10prog + 1)), pisava5);
                }
                // The stats 12 perk needs both perk9 and perk10 at level 4 or higher. Its label
                // advances by 5000 per level.
                if (GameVars.perk9prog >= 4 && GameVars.perk10prog >= 4) {
                    if (GameVars.perk11prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .83f, (float)Screen.height / 3, Screen.width * .2f, Screen.height * .2f), perk12)) {
                            if (!nomore11) {
                                stats = 12;
                                new_test = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .897f, Screen.height / 2.06f, Screen.width * .3f, Screen.height * .3f), "" + (5000 * (GameVars.perk11prog + 1)), pisava5);
                }
                // Cancel button with rich-text size 40, a fixed 200 by 50 pixels, at the same spot
                // as the earlier one.
                if (new_test) {
                    if (GUI.Button (new Rect (Screen.width * .54f, Screen.height / 1.4f, 200, 50), "<size=40>取消</size>")) {
                        new_test = false;
                    }
                }
                // Offensive buy dialog: the click sound plays once per opening, then two frame
                // images and the description. The TextField's return value is discarded, so the
                // box only displays tekst.
                if (new_test) {
                    if (!played) {
                        GetComponent<AudioSource> ().PlayOneShot (click);
                        played = true;
                    }
                    GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height * .15f, Screen.width * .7f, Screen.height * .7f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
                    GUI.DrawTexture (new Rect (Screen.width * .16f, Screen.height * .17f, Screen.width * .68f, Screen.height * .66f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
                    // tekst is drawn here before the branches below refresh it, so each call
                    // displays the text chosen on the previous call.
                    GUI.TextField (new Rect (Screen.width * .2f, Screen.height * .2f, Screen.width * .5f, Screen.height * .5f), "" + tekst, pisavatekst);
                    // The description depends on stats and the current level. For stats 1, the
                    // listed numbers equal what the second buy button adds at that level, e.g.
                    // level 2 lists 3 Efficiency and 3 Detectability. A level above 5 matches no
                    // branch and leaves tekst unchanged.
                    if (stats == 1) {
                        int keyloggerStage = GameVars.perk1prog;
                        if (keyloggerStage == 0) {
                            tekst = "它可以让你获得诸如鼠标键盘等输入设备的使用权从而使得你更好的进行工作。它会提高你效率但同时你被侦测到的可能性也会有些许上升。 \n\n覆盖性=0 \n效能=1 \n检测能力=1 \n跟踪能力=0";
                        }
                        else 
                        if (keyloggerStage == 1) {
                            tekst = "它可以让你获得诸如鼠标键盘等输入设备的使用权从而使得你更好的进行工作。它会提高你效率但同时你被侦测到的可能性也会有些许上升。 \n\n覆盖性=0 \n效能=2 \n检测能力=2 \n跟踪能力=0";
                        }
                        else 
                        if (keyloggerStage == 2) {
                            tekst = "它可以让你获得诸如鼠标键盘等输入设备的使用权从而使得你更好的进行工作。它会提高你效率但同时你被侦测到的可能性也会有些许上升。 \n\n覆盖性=0 \n效能=3 \n检测能力=3 \n跟踪能力=0";
                        }
                        else 
                        if (keyloggerStage == 3) {
                            tekst = "它可以让你获得诸如鼠标键盘等输入设备的使用权从而使得你更好的进行工作。它会提高你效率但同时你被侦测到的可能性也会有些许上升。 \n\n覆盖性=0 \n效能=4 \n检测能力=4 \n跟踪能力=0";
                        }
                        else 
                        if (keyloggerStage == 4) {
                            tekst = "它可以让你获得诸如鼠标键盘等输入设备的使用权从而使得你更好的进行工作。它会提高你效率但同时你被侦测到的可能性也会有些许上升。 \n\n覆盖性=0 \n效能=5 \n检测能力=5 \n跟踪能力=0";
                        }
                        else 
                        if (keyloggerStage == 5) {
                            tekst = "它可以让你获得诸如鼠标键盘等输入设备的使用权从而使得你更好的进行工作。它会提高你效率但同时你被侦测到的可能性也会有些许上升。 \n\n覆盖性=0 \n效能=6 \n检测能力=6 \n跟踪能力=0";
                        }
                    }
                    else 
                    if (stats == 2) {
                        int socialStage = GameVars.perk2prog;
                        if (socialStage == 0) {
                            tekst = "这个工具可以有效地提高你的覆盖范围，并且丝毫不影响效率。只有一点：他会稍稍提升你被追踪到的可能。\n\n覆盖性=2  \n效能=0  \n检测能力=0  \n追踪能力=1";
                        }
                        else 
                        if (socialStage == 1) {
                            tekst = "这个工具可以有效地提高你的覆盖范围，并且丝毫不影响效率。只有一点：他会稍稍提升你被追踪到的可能。\n\n覆盖性=3  \n效能=0  \n检测能力=0  \n追踪能力=2";
                        }
                        else 
                        if (socialStage == 2) {
                            tekst = "这个工具可以有效地提高你的覆盖范围，并且丝毫不影响效率。只有一点：他会稍稍提升你被追踪到的可能。\n\n覆盖性=4  \n效能=0  \n检测能力=0  \n追踪能力=3";
                        }
                        else 
                        if (socialStage == 3) {
                            tekst = "这个工具可以有效地提高你的覆盖范围，并且丝毫不影响效率。只有一点：他会稍稍提升你被追踪到的可能。\n\n覆盖性=5  \n效能=0  \n检测能力=0  \n追踪能力=4";
                        }
                        else 
                        if (socialStage == 4) {
                            tekst = "这个工具可以有效地提高你的覆盖范围，并且丝毫不影响效率。只有一点：他会稍稍提升你被追踪到的可能。\n\n覆盖性=6  \n效能=0  \n检测能力=0  \n追踪能力=5";
                        }
                        else 
                        if (socialStage == 5) {
                            tekst = "这个工具可以有效地提高你的覆盖范围，并且丝毫不影响效率。只有一点：他会稍稍提升你被追踪到的可能。\n\n覆盖性=7  \n效能=0  \n检测能力=0  \n追踪能力=6";
                        }
                    }
                    else 
                    if (stats == 3) {
                        int stealerStage = GameVars.perk3prog;
                        if (stealerStage == 0) {
                            tekst = "可以从电脑上盗取资料，大幅提升效率，但也会让敌人更容易抓到你。 \n\n覆盖性=0  \n效能=3  \n检测能力=2  \n追踪能力=2";
                        }
                        else 
                        if (stealerStage == 1) {
                            tekst = "可以从电脑上盗取资料，大幅提升效率，但也会让敌人更容易抓到你。 \n\n覆盖性=0  \n效能=4  \n检测能力=3  \n追踪能力=3";
                        }
                        else 
                        if (stealerStage == 2) {
                            tekst = "可以从电脑上盗取资料，大幅提升效率，但也会让敌人更容易抓到你。 \n\n覆盖性=0  \n效能=5  \n检测能力=4  \n追踪能力=4";
                        }
                        else 
                        if (stealerStage == 3) {
                            tekst = "可以从电脑上盗取资料，大幅提升效率，但也会让敌人更容易抓到你。 \n\n覆盖性=0  \n效能=6  \n检测能力=5  \n追踪能力=5";
                        }
                        else 
                        if (stealerStage == 4) {
                            tekst = "可以从电脑上盗取资料，大幅提升效率，但也会让敌人更容易抓到你。 \n\n覆盖性=0  \n效能=7  \n检测能力=6  \n追踪能力=6";
                        }
                        else 
                        if (stealerStage == 5) {
                            tekst = "可以从电脑上盗取资料，大幅提升效率，但也会让敌人更容易抓到你。 \n\n覆盖性=0  \n效能=8  \n检测能力=7  \n追踪能力=7";
                        }
                    }
                    else 
                    if (stats == 4) {
                        int ipTrackerStage = GameVars.perk4prog;
                        if (ipTrackerStage == 0) {
                            tekst = "找出被感染电脑的IP，从而让你更快扩散，但同样你被抓住的可能性也有所上升。 \n\n覆盖性=3  \n效能=0  \n检测能力=2  \n追踪能力=1";
                        }
                        else 
                        if (ipTrackerStage == 1) {
                            tekst = "找出被感染电脑的IP，从而让你更快扩散，但同样你被抓住的可能性也有所上升。 \n\n覆盖性=4  \n效能=0  \n检测能力=3  \n追踪能力=2";
                        }
                        else 
                        if (ipTrackerStage == 2) {
                            tekst = "找出被感染电脑的IP，从而让你更快扩散，但同样你被抓住的可能性也有所上升。 \n\n覆盖性=5  \n效能=0  \n检测能力=4  \n追踪能力=3";
                        }
                        else 
                        if (ipTrackerStage == 3) {
                            tekst = "找出被感染电脑的IP，从而让你更快扩散，但同样你被抓住的可能性也有所上升。 \n\n覆盖性=6  \n效能=0  \n检测能力=5  \n追踪能力=4";
                        }
                        else 
                        if (ipTrackerStage == 4) {
                            tekst = "找出被感染电脑的IP，从而让你更快扩散，但同样你被抓住的可能性也有所上升。 \n\n覆盖性=7  \n效能=0  \n检测能力=6  \n追踪能力=5";
                        }
                        else 
                        if (ipTrackerStage == 5) {
                            tekst = "找出被感染电脑的IP，从而让你更快扩散，但同样你被抓住的可能性也有所上升。 \n\n覆盖性=8  \n效能=0  \n检测能力=7  \n追踪能力=6";
                        }
                    }
                    else 
                    if (stats == 5) {
                        int firewallStage = GameVars.perk5prog;
                        if (firewallStage == 0) {
                            tekst = "侵入任何系统的致命武器，虽然开销有点大，但它不会带来任何的负面影响，难道不是么?  \n\n覆盖性=0  \n效能=3  \n检测能力=0  \n追踪能力=0";
                        }
                        else 
                        if (firewallStage == 1) {
                            tekst = "侵入任何系统的致命武器，虽然开销有点大，但它不会带来任何的负面影响，难道不是么?  \n\n覆盖性=0  \n效能=4  \n检测能力=0  \n追踪能力=0";
                        }
                        else 
                        if (firewallStage == 2) {
                            tekst = "侵入任何系统的致命武器，虽然开销有点大，但它不会带来任何的负面影响，难道不是么?  \n\n覆盖性=0  \n效能=5  \n检测能力=0  \n追踪能力=0";
                        }
                        else 
                        if (firewallStage == 3) {
                            tekst = "侵入任何系统的致命武器，虽然开销有点大，但它不会带来任何的负面影响，难道不是么?  \n\n覆盖性=0  \n效能=6  \n检测能力=0  \n追踪能力=0";
                        }
                        else 
                        if (firewallStage == 4) {
                            tekst = "侵入任何系统的致命武器，虽然开销有点大，但它不会带来任何的负面影响，难道不是么?  \n\n覆盖性=0  \n效能=7  \n检测能力=0  \n追踪能力=0";
                        }
                        else 
                        if (firewallStage == 5) {
                            tekst = "侵入任何系统的致命武器，虽然开销有点大，但它不会带来任何的负面影响，难道不是么?  \n\n覆盖性=0  \n效能=8  \n检测能力=0  \n追踪能力=0";
                        }
                    }
                    else 
                    if (stats == 7) {
                        int usbStage = GameVars.perk7prog;
                        if (usbStage == 0) {
                            tekst = "它能让你通过USB传播病毒，小巧，高效。虽然负面影响也很高。如何选择呢?  \n\n覆盖性=4  \n效能=3  \n检测能力=4  \n追踪能力=6";
                        }
                        else 
                        if (usbStage == 1) {
                            tekst = "它能让你通过USB传播病毒，小巧，高效。虽然负面影响也很高。如何选择呢?  \n\n覆盖性=5  \n效能=4  \n检测能力=5  \n追踪能力=7";
                        }
                        else 
                        if (usbStage == 2) {
                            tekst = "它能让你通过USB传播病毒，小巧，高效。虽然负面影响也很高。如何选择呢?  \n\n覆盖性=6  \n效能=5  \n检测能力=6  \n追踪能力=8";
                        }
                        else 
                        if (usbStage == 3) {
                            tekst = "它能让你通过USB传播病毒，小巧，高效。虽然负面影响也很高。如何选择呢?  \n\n覆盖性=7  \n效能=6  \n检测能力=7  \n追踪能力=9";
                        }
                        else 
                        if (usbStage == 4) {
                            tekst = "它能让你通过USB传播病毒，小巧，高效。虽然负面影响也很高。如何选择呢?  \n\n覆盖性=8  \n效能=7  \n检测能力=8  \n追踪能力=10";
                        }
                        else 
                        if (usbStage == 5) {
                            tekst = "它能让你通过USB传播病毒，小巧，高效。虽然负面影响也很高。如何选择呢?  \n\n覆盖性=9  \n效能=8  \n检测能力=9  \n追踪能力=11";
                        }
                    }
                    else 
                    if (stats == 6) {
                        int facebookStage = GameVars.perk6prog;
                        if (facebookStage == 0) {
                            tekst = "它可以让你通过脸书来传播病毒，准备好让一个十几岁的小姑娘生活在水深火热之中了么?  \n\n覆盖性=5  \n效能=3  \n检测能力=0  \n追踪能力=10";
                        }
                        else 
                        if (facebookStage == 1) {
                            tekst = "它可以让你通过脸书来传播病毒，准备好让一个十几岁的小姑娘生活在水深火热之中了么?  \n\n覆盖性=6  \n效能=4  \n检测能力=0  \n追踪能力=11";
                        }
                        else 
                        if (facebookStage == 2) {
                            tekst = "它可以让你通过脸书来传播病毒，准备好让一个十几岁的小姑娘生活在水深火热之中了么?  \n\n覆盖性=7  \n效能=5  \n检测能力=0  \n追踪能力=12";
                        }
                        else 
                        if (facebookStage == 3) {
                            tekst = "它可以让你通过脸书来传播病毒，准备好让一个十几岁的小姑娘生活在水深火热之中了么?  \n\n覆盖性=8  \n效能=6  \n检测能力=0  \n追踪能力=13";
                        }
                        else 
                        if (facebookStage == 4) {
                            tekst = "它可以让你通过脸书来传播病毒，准备好让一个十几岁的小姑娘生活在水深火热之中了么?  \n\n覆盖性=9  \n效能=7  \n检测能力=0  \n追踪能力=14";
                        }
                        else 
                        if (facebookStage == 5) {
                            tekst = "它可以让你通过脸书来传播病毒，准备好让一个十几岁的小姑娘生活在水深火热之中了么?  \n\n覆盖性=10  \n效能=8  \n检测能力=0  \n追踪能力=15";
                        }
                    }
                    else 
                    if (stats == 9) {
                        int ratStage = GameVars.perk8prog;
                        if (ratStage == 0) {
                            tekst = "RAT面前再厉害的防火墙也是纸糊的。美中不足就是这个玩意儿隐蔽性不太好，使用时请务必注意！ \n\n覆盖性=6  \n效能=4  \n检测能力=6  \n追踪能力=4";
                        }
                        else 
                        if (ratStage == 1) {
                            tekst = "RAT面前再厉害的防火墙也是纸糊的。美中不足就是这个玩意儿隐蔽性不太好，使用时请务必注意！ \n\n覆盖性=7  \n效能=5  \n检测能力=7  \n追踪能力=5";
                        }
                        else 
                        if (ratStage == 2) {
                            tekst = "RAT面前再厉害的防火墙也是纸糊的。美中不足就是这个玩意儿隐蔽性不太好，使用时请务必注意！ \n\n覆盖性=8  \n效能=6  \n检测能力=8  \n追踪能力=6";
                        }
                        else 
                        if (ratStage == 3) {
                            tekst = "RAT面前再厉害的防火墙也是纸糊的。美中不足就是这个玩意儿隐蔽性不太好，使用时请务必注意！ \n\n覆盖性=9  \n效能=7  \n检测能力=9  \n追踪能力=7";
                        }
                        else 
                        if (ratStage == 4) {
                            tekst = "RAT面前再厉害的防火墙也是纸糊的。美中不足就是这个玩意儿隐蔽性不太好，使用时请务必注意！ \n\n覆盖性=10  \n效能=8  \n检测能力=10  \n追踪能力=8";
                        }
                        else 
                        if (ratStage == 5) {
                            tekst = "RAT面前再厉害的防火墙也是纸糊的。美中不足就是这个玩意儿隐蔽性不太好，使用时请务必注意！ \n\n覆盖性=11  \n效能=9  \n检测能力=11  \n追踪能力=9";
                        }
                    }
                    else 
                    if (stats == 10) {
                        int skypeStage = GameVars.perk9prog;
                        if (skypeStage == 0) {
                            tekst = "它的设计是如此平衡完美，乃至于他的优点和缺点完全是对称的。 \n\n覆盖性=7  \n效能=7  \n检测能力=7  \n追踪能力=7";
                        }
                        else 
                        if (skypeStage == 1) {
                            tekst = "它的设计是如此平衡完美，乃至于他的优点和缺点完全是对称的。 \n\n覆盖性=8  \n效能=8  \n检测能力=8  \n追踪能力=8";
                        }
                        else 
                        if (skypeStage == 2) {
                            tekst = "它的设计是如此平衡完美，乃至于他的优点和缺点完全是对称的。 \n\n覆盖性=9  \n效能=9  \n检测能力=9  \n追踪能力=9";
                        }
                        else 
                        if (skypeStage == 3) {
                            tekst = "它的设计是如此平衡完美，乃至于他的优点和缺点完全是对称的。 \n\n覆盖性=10  \n效能=10  \n检测能力=10  \n追踪能力=10";
                        }
                        else 
                        if (skypeStage == 4) {
                            tekst = "它的设计是如此平衡完美，乃至于他的优点和缺点完全是对称的。 \n\n覆盖性=11  \n效能=11  \n检测能力=11  \n追踪能力=11";
                        }
                        else 
                        if (skypeStage == 5) {
                            tekst = "它的设计是如此平衡完美，乃至于他的优点和缺点完全是对称的。 \n\n覆盖性=12  \n效能=12  \n检测能力=12  \n追踪能力=12";
                        }
                    }
                    else 
                    if (stats == 11) {
                        int autoDownloadStage = GameVars.perk10prog;
                        if (autoDownloadStage == 0) {
                            tekst = "自动下载器...你难道不希望人们的电脑自动下载病毒么? \n\n覆盖性=10  \n效能=6  \n检测能力=7  \n追踪能力=10";
                        }
                        else 
                        if (autoDownloadStage == 1) {
                            tekst = "自动下载器...你难道不希望人们的电脑自动下载病毒么? \n\n覆盖性=11  \n效能=7  \n检测能力=8  \n追踪能力=11";
                        }
                        else 
                        if (autoDownloadStage == 2) {
                            tekst = "自动下载器...你难道不希望人们的电脑自动下载病毒么? \n\n覆盖性=12  \n效能=8  \n检测能力=9  \n追踪能力=12";
                        }
                        else 
                        if (autoDownloadStage == 3) {
                            tekst = "自动下载器...你难道不希望人们的电脑自动下载病毒么? \n\n覆盖性=13  \n效能=9  \n检测能力=10  \n追踪能力=13";
                        }
                        else 
                        if (autoDownloadStage == 4) {
                            tekst = "自动下载器...你难道不希望人们的电脑自动下载病毒么? \n\n覆盖性=14  \n效能=10  \n检测能力=11  \n追踪能力=14";
                        }
                        else 
                        if (autoDownloadStage == 5) {
                            tekst = "自动下载器...你难道不希望人们的电脑自动下载病毒么? \n\n覆盖性=15  \n效能=11  \n检测能力=12  \n追踪能力=15";
                        }
                    }
                    else 
                    if (stats == 12) {
                        int cameraStage = GameVars.perk11prog;
                        if (cameraStage == 0) {
                            tekst = "偷偷录音然后可劲儿敲诈，但你也会变得很显眼。所以或许看看小黄图就收手比较好吧。 \n\n覆盖性=5  \n效能=13  \n检测能力=9  \n追踪能力=14";
                        }
                        else 
                        if (cameraStage == 1) {
                            tekst = "偷偷录音然后可劲儿敲诈，但你也会变得很显眼。所以或许看看小黄图就收手比较好吧。 \n\n覆盖性=6  \n效能=14  \n检测能力=10  \n追踪能力=15";
                        }
                        else 
                        if (cameraStage == 2) {
                            tekst = "偷偷录音然后可劲儿敲诈，但你也会变得很显眼。所以或许看看小黄图就收手比较好吧。 \n\n覆盖性=7  \n效能=15  \n检测能力=11  \n追踪能力=16";
                        }
                        else 
                        if (cameraStage == 3) {
                            tekst = "偷偷录音然后可劲儿敲诈，但你也会变得很显眼。所以或许看看小黄图就收手比较好吧。 \n\n覆盖性=8  \n效能=16  \n检测能力=12  \n追踪能力=17";
                        }
                        else 
                        if (cameraStage == 4) {
                            tekst = "偷偷录音然后可劲儿敲诈，但你也会变得很显眼。所以或许看看小黄图就收手比较好吧。 \n\n覆盖性=9  \n效能=17  \n检测能力=13  \n追踪能力=18";
                        }
                        else 
                        if (cameraStage == 5) {
                            tekst = "偷偷录音然后可劲儿敲诈，但你也会变得很显眼。所以或许看看小黄图就收手比较好吧。 \n\n覆盖性=10  \n效能=18  \n检测能力=14  \n追踪能力=19";
                        }
                    }
                    GUI.backgroundColor = new Color (1f, 1f, 1f, 1f);
                    // Second offensive buy button. Per level it charges 70, 100, 240, 270 and 400
                    // for stats 1 to 5; 500 for stats 6, 7 and 9; 650 and 750 for stats 10 and 11;
                    // and 5000 for stats 12. A perk's first purchase also increments
                    // GameVars.perksupgraded.
                    if (GUI.Button (new Rect (Screen.width * .153f, Screen.height / 1.28f, Screen.width * .15f, Screen.height * .06f), "购买", buttoni2)) {
                        new_perk = true;
                        played = false;
                        if (GameVars.numberofchar == 1) {
                            if (stats == 1) {
                                // Example: perk1 at level 2 with 300 money costs 70 * 3 = 210. It
                                // adds 3 to Detectability and Efficiency, leaves 90 money and
                                // moves the perk to level 3.
                                if (GameVars.money >= 70 * (GameVars.perk1prog + 1)) {
                                    // perksupgraded rises only on a purchase made at level 0, so
                                    // it counts perks bought at least once rather than individual
                                    // upgrades.
                                    if (GameVars.perk1prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 0;
                                    GameVars.Spreadability += 0;
                                    GameVars.Detectability += 1 + GameVars.perk1prog;
                                    GameVars.Efficiency += 1 + GameVars.perk1prog;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 70 * (GameVars.perk1prog + 1);
                                    GameVars.perk1prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 2) {
                                // Example: stats 2 at level 1 costs 200 and adds 2 to Traceability
                                // and 3 to Spreadability.
                                if (GameVars.money >= 100 * (GameVars.perk2prog + 1)) {
                                    if (GameVars.perk2prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 1 + GameVars.perk2prog;
                                    GameVars.Spreadability += 2 + GameVars.perk2prog;
                                    GameVars.Detectability += 0;
                                    GameVars.Efficiency += 0;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 100 * (GameVars.perk2prog + 1);
                                    GameVars.perk2prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 3) {
                                // Example: stats 3 at level 4 costs 1200 and adds 6 to
                                // Traceability and Detectability and 7 to Efficiency.
                                if (GameVars.money >= 240 * (GameVars.perk3prog + 1)) {
                                    if (GameVars.perk3prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 2 + GameVars.perk3prog;
                                    GameVars.Spreadability += 0;
                                    GameVars.Detectability += 2 + GameVars.perk3prog;
                                    GameVars.Efficiency += 3 + GameVars.perk3prog;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 240 * (GameVars.perk3prog + 1);
                                    GameVars.perk3prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 4) {
                                // Example: stats 4 at level 2 costs 810 and adds 3 Traceability, 5
                                // Spreadability and 4 Detectability.
                                if (GameVars.money >= 270 * (GameVars.perk4prog + 1)) {
                                    if (GameVars.perk4prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 1 + GameVars.perk4prog;
                                    GameVars.Spreadability += 3 + GameVars.perk4prog;
                                    GameVars.Detectability += 2 + GameVars.perk4prog;
                                    GameVars.Efficiency += 0;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 270 * (GameVars.perk4prog + 1);
                                    GameVars.perk4prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 5) {
                                // Example: stats 5 at level 1 costs 800 and adds only 4
                                // Efficiency.
                                if (GameVars.money >= 400 * (GameVars.perk5prog + 1)) {
                                    if (GameVars.perk5prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 0;
                                    GameVars.Spreadability += 0;
                                    GameVars.Detectability += 0;
                                    GameVars.Efficiency += 3 + GameVars.perk5prog;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 400 * (GameVars.perk5prog + 1);
                                    GameVars.perk5prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 9) {
                                // Selection code 9 spends and raises perk8prog. At level 0 it
                                // costs 500 and adds 4, 6, 6 and 4 to Traceability, Spreadability,
                                // Detectability and Efficiency.
                                if (GameVars.money >= 500 * (GameVars.perk8prog + 1)) {
                                    if (GameVars.perk8prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 4 + GameVars.perk8prog;
                                    GameVars.Spreadability += 6 + GameVars.perk8prog;
                                    GameVars.Detectability += 6 + GameVars.perk8prog;
                                    GameVars.Efficiency += 4 + GameVars.perk8prog;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 500 * (GameVars.perk8prog + 1);
                                    GameVars.perk8prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 7) {
                                // Example: stats 7 at level 1 costs 1000 and adds 7 Traceability,
                                // 5 Spreadability, 5 Detectability and 7 Efficiency.
                                if (GameVars.money >= 500 * (GameVars.perk7prog + 1)) {
                                    if (GameVars.perk7prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 6 + GameVars.perk7prog;
                                    GameVars.Spreadability += 4 + GameVars.perk7prog;
                                    GameVars.Detectability += 4 + GameVars.perk7prog;
                                    GameVars.Efficiency += 6 + GameVars.perk7prog;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 500 * (GameVars.perk7prog + 1);
                                    GameVars.perk7prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 6) {
                                // Example: stats 6 at level 2 costs 1500 and adds 12 Traceability,
                                // 7 Spreadability, 2 Detectability and a flat 3 Efficiency.
                                if (GameVars.money >= 500 * (GameVars.perk6prog + 1)) {
                                    if (GameVars.perk6prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 10 + GameVars.perk6prog;
                                    GameVars.Spreadability += 5 + GameVars.perk6prog;
                                    GameVars.Detectability += 0 + GameVars.perk6prog;
                                    GameVars.Efficiency += 3;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 500 * (GameVars.perk6prog + 1);
                                    GameVars.perk6prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 10) {
                                // Example: stats 10 at level 3 costs 650 * 4 = 2600 and adds 10 to
                                // each of the four stats.
                                if (GameVars.money >= 650 * (GameVars.perk9prog + 1)) {
                                    if (GameVars.perk9prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 7 + GameVars.perk9prog;
                                    GameVars.Spreadability += 7 + GameVars.perk9prog;
                                    GameVars.Detectability += 7 + GameVars.perk9prog;
                                    GameVars.Efficiency += 7 + GameVars.perk9prog;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 650 * (GameVars.perk9prog + 1);
                                    GameVars.perk9prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            if (stats == 11) {
                                // Example: stats 11 at level 0 costs 750 and adds 10 Traceability,
                                // 10 Spreadability, 7 Detectability and 6 Efficiency.
                                if (GameVars.money >= 750 * (GameVars.perk10prog + 1)) {
                                    if (GameVars.perk10prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 10 + GameVars.perk10prog;
                                    GameVars.Spreadability += 10 + GameVars.perk10prog;
                                    GameVars.Detectability += 7 + GameVars.perk10prog;
                                    GameVars.Efficiency += 6 + GameVars.perk10prog;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 750 * (GameVars.perk10prog + 1);
                                    GameVars.perk10prog++;
                                }
                                else {
                                    nobuy = 1;
                                }
                            }
                            // This case has no else branch, so an unaffordable stats 12 purchase
                            // sets no nobuy and shows no notice. At level 1 it costs 10000.
                            if (stats == 12) {
                                if (GameVars.money >= 5000 * (GameVars.perk11prog + 1)) {
                                    if (GameVars.perk11prog == 0) {
                                        GameVars.perksupgraded++;
                                    }
                                    GameVars.Traceability += 14 + GameVars.perk11prog;
                                    GameVars.Spreadability += 5 + GameVars.perk11prog;
                                    GameVars.Detectability += 9 + GameVars.perk11prog;
                                    GameVars.Efficiency += 13 + GameVars.perk11prog;
                                    SecondAccumulator = 0;
                                    Accumulator = 0;
                                    GameVars.money -= 5000 * (GameVars.perk11prog + 1);
                                    GameVars.perk11prog++;
                                }
                            }
                        }
                        if (GameVars.numberofchar == 2) {
                            if (stats == 1) {
                                GameVars.Traceability1 += 0;
                                GameVars.Spreadability1 += 0;
                                GameVars.Detectability1 += 1;
                                GameVars.Efficiency1 += 3;
                            }
                            if (stats == 2) {
                                GameVars.Traceability1 += 3;
                                GameVars.Spreadability1 += 8;
                                GameVars.Detectability1 += 0;
                                GameVars.Efficiency1 += 0;
                            }
                            if (stats == 3) {
                                GameVars.Traceability += 4;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability += 4;
                                GameVars.Efficiency += 12;
                                SecondAccumulator = 0;
                                Accumulator = 0;
                            }
                            if (stats == 4) {
                                GameVars.Traceability += 1;
                                GameVars.Spreadability += 8;
                                GameVars.Detectability += 2;
                                GameVars.Efficiency += 0;
                                SecondAccumulator = 0;
                                Accumulator = 0;
                            }
                            if (stats == 5) {
                                GameVars.Traceability += 0;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability += 0;
                                GameVars.Efficiency += 6;
                                SecondAccumulator = 0;
                                Accumulator = 0;
                            }
                        }
                        // The transparent background is restored and the dialog closes after any
                        // press of buy.
                        GUI.backgroundColor = new Color (0f, 0f, 0f, 0f);
                        new_test = false;
                    }
                    // Cancel closes the dialog and clears played so the next opening sounds again.
                    if (GUI.Button (new Rect (Screen.width * .7f, Screen.height / 1.28f, Screen.width * .15f, Screen.height * .06f), "取消", buttoni2)) {
                        new_test = false;
                        played = false;
                    }
                }
            }
        }
        // Defensive buy and cancel buttons, drawn at top level whenever bought is set. Pressing
        // buy clears bought first, so the defensive tab's own buy block further down is skipped
        // for the rest of that call.
        if (bought) {
            GUI.backgroundColor = new Color (1f, 1f, 1f, 1f);
            if (GUI.Button (new Rect (Screen.width * .153f, Screen.height / 1.28f, Screen.width * .15f, Screen.height * .06f), "购买", buttoni2)) {
                played = false;
                bought = false;
                // Prices are the base times the level plus one: 200, 250, 20, 700, 900, 1100, 1400
                // and 2000 for dstats 1 to 8, the same figures the tab's labels use. The stats
                // fall by amounts that grow by one per level; dstats 1 at level 0 with 250 money
                // charges 200 and lowers Traceability and Detectability by 2.
                if (GameVars.numberofchar == 1) {
                    if (dstats == 1) {
                        if (GameVars.money >= 200 * (GameVars.dperk1prog + 1)) {
                            if (GameVars.dperk1prog == 0) {
                                GameVars.perksupgraded++;
                            }
                            GameVars.Traceability -= 2 + GameVars.dperk1prog;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability -= 2 + GameVars.dperk1prog;
                            GameVars.Efficiency += 0;
                            GameVars.money -= 200 * (GameVars.dperk1prog + 1);
                            GameVars.dperk1prog++;
                            new_perk = true;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (dstats == 2) {
                        // Example: dstats 2 at level 1 costs 500 and lowers Traceability by 2 and
                        // Detectability by 4.
                        if (GameVars.money >= 250 * (GameVars.dperk2prog + 1)) {
                            if (GameVars.dperk2prog == 0) {
                                GameVars.perksupgraded++;
                            }
                            GameVars.Traceability -= 1 + GameVars.dperk2prog;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability -= 3 + GameVars.dperk2prog;
                            GameVars.Efficiency += 0;
                            GameVars.money -= 250 * (GameVars.dperk2prog + 1);
                            GameVars.dperk2prog++;
                            new_perk = true;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    // This purchase changes no stat. It charges 20 times the level plus one and
                    // raises dperk3prog by 5, so one purchase completes the perk. It also
                    // increments GameVars.mask, which switches the address shown in the bottom
                    // bar.
                    if (dstats == 3) {
                        if (GameVars.money >= 20 * (GameVars.dperk3prog + 1)) {
                            if (GameVars.dperk3prog == 0) {
                                GameVars.perksupgraded++;
                            }
                            GameVars.money -= 20 * (GameVars.dperk3prog + 1);
                            GameVars.dperk3prog += 5;
                            GameVars.mask++;
                            new_perk = true;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (dstats == 4) {
                        // Example: dstats 4 at level 0 costs 700 and lowers Traceability by 4 and
                        // Detectability by 5. OnGUI clamps either stat to 0 on its next call if it
                        // goes below.
                        if (GameVars.money >= 700 * (GameVars.dperk4prog + 1)) {
                            if (GameVars.dperk4prog == 0) {
                                GameVars.perksupgraded++;
                            }
                            GameVars.Traceability -= 4 + GameVars.dperk4prog;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability -= 5 + GameVars.dperk4prog;
                            GameVars.Efficiency += 0;
                            GameVars.money -= 700 * (GameVars.dperk4prog + 1);
                            GameVars.dperk4prog++;
                            new_perk = true;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (dstats == 5) {
                        // Example: dstats 5 at level 2 costs 2700 and lowers Traceability by 6 and
                        // Detectability by 11.
                        if (GameVars.money >= 900 * (GameVars.dperk5prog + 1)) {
                            if (GameVars.dperk5prog == 0) {
                                GameVars.perksupgraded++;
                            }
                            GameVars.Traceability -= 4 + GameVars.dperk5prog;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability -= 9 + GameVars.dperk5prog;
                            GameVars.Efficiency += 0;
                            GameVars.money -= 900 * (GameVars.dperk5prog + 1);
                            GameVars.dperk5prog++;
                            new_perk = true;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (dstats == 6) {
                        // Example: dstats 6 at level 0 costs 1100 and lowers Traceability by 11
                        // and Detectability by 5.
                        if (GameVars.money >= 1100 * (GameVars.dperk6prog + 1)) {
                            if (GameVars.dperk6prog == 0) {
                                GameVars.perksupgraded++;
                            }
                            GameVars.Traceability -= 11 + GameVars.dperk6prog;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability -= 5 + GameVars.dperk6prog;
                            GameVars.Efficiency += 0;
                            GameVars.money -= 1100 * (GameVars.dperk6prog + 1);
                            GameVars.dperk6prog++;
                            new_perk = true;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (dstats == 7) {
                        // Example: dstats 7 at level 1 costs 2800 and lowers both stats by 11.
                        if (GameVars.money >= 1400 * (GameVars.dperk7prog + 1)) {
                            if (GameVars.dperk7prog == 0) {
                                GameVars.perksupgraded++;
                            }
                            GameVars.Traceability -= 10 + GameVars.dperk7prog;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability -= 10 + GameVars.dperk7prog;
                            GameVars.Efficiency += 0;
                            GameVars.money -= 1400 * (GameVars.dperk7prog + 1);
                            GameVars.dperk7prog++;
                            new_perk = true;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                    if (dstats == 8) {
                        // Example: dstats 8 at level 4 costs 10000 and lowers Traceability by 17
                        // and Detectability by 19.
                        if (GameVars.money >= 2000 * (GameVars.dperk8prog + 1)) {
                            if (GameVars.dperk8prog == 0) {
                                GameVars.perksupgraded++;
                            }
                            GameVars.Traceability -= 13 + GameVars.dperk8prog;
                            GameVars.Spreadability += 0;
                            GameVars.Detectability -= 15 + GameVars.dperk8prog;
                            GameVars.Efficiency += 0;
                            GameVars.money -= 2000 * (GameVars.dperk8prog + 1);
                            GameVars.dperk8prog++;
                            new_perk = true;
                        }
                        else {
                            nobuy = 1;
                        }
                    }
                }
            }
            buttoni2.fontSize = (int)(Screen.height * .07f);
            // This cancel sits at height / 1.3, slightly above the tab's own cancel at height /
            // 1.28.
            if (GUI.Button (new Rect (Screen.width * .7f, Screen.height / 1.3f, Screen.width * .15f, Screen.height * .06f), "取消", buttoni2)) {
                played = false;
                bought = false;
            }
            GUI.backgroundColor = new Color (0f, 0f, 0f, 0f);
        }
        // Defensive tree, laid out like the offensive one: lock images, level buttons, base
        // buttons with price labels, and the dialog frame. A button here only sets dstats and
        // bought.
        if (GameVars.defensive == 1) {
            if (GameVars.slikadisplay == 1) {
                pisava5.fontSize = (int)(Screen.height * .043f);
                GUI.DrawTexture (new Rect (Screen.width * .17f, Screen.height / 4.1f, Screen.width * .2f, Screen.height * .1f), straight, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .44f, Screen.height / 1.35f, Screen.width * .25f, Screen.height * .1f), straight, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .427f, Screen.height / 1.8f, Screen.width * .25f, Screen.height * .2f), up, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .44f, Screen.height / 2.1f, Screen.width * .25f, Screen.height * .1f), straight, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height / 3.5f, Screen.width * .25f, Screen.height * .3f), down, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height / 1.8f, Screen.width * .25f, Screen.height * .3f), down, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .4f, Screen.height * .2f, Screen.width * .33f, Screen.height * .3f), down, ScaleMode.StretchToFill, true, 10.0f);
                // Locks: dperk1 not at 5 covers the dperk4 and dperk5 slots, and dperk2 not at 5
                // covers the dperk6 slot. Any of dperk4, dperk5 and dperk6 not at 5 covers the
                // dperk7 and dperk8 slots, while those two buttons appear once all three reach 4.
                if (GameVars.dperk1prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                    if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.dperk2prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.dperk4prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                    if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.dperk5prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                    if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                if (GameVars.dperk6prog != 5) {
                    if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                    if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), locked)) {
                    }
                }
                // Level images 1 to 5, as in the offensive tree. A click sets dstats and opens the
                // dialog unless the dnomore flag has latched.
                if (GameVars.dperk1prog <= 5) {
                    int cookieLevel = GameVars.dperk1prog;
                    if (cookieLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), cookie1)) {
                            if (!dnomore1) {
                                dstats = 1;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (cookieLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), cookie2)) {
                            if (!dnomore1) {
                                dstats = 1;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (cookieLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), cookie3)) {
                            if (!dnomore1) {
                                dstats = 1;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (cookieLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), cookie4)) {
                            if (!dnomore1) {
                                dstats = 1;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (cookieLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), cookie5)) {
                            if (!dnomore1) {
                                dstats = 1;
                                bought = true;
                            }
                        }
                    }
                }
                if (GameVars.dperk1prog == 5) {
                    dnomore1 = true;
                }
                // Same pattern for dperk2 in the middle slot of the left column.
                if (GameVars.dperk2prog <= 5) {
                    int hiddenLevel = GameVars.dperk2prog;
                    if (hiddenLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hidden1)) {
                            if (!dnomore2) {
                                dstats = 2;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hidden2)) {
                            if (!dnomore2) {
                                dstats = 2;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hidden3)) {
                            if (!dnomore2) {
                                dstats = 2;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hidden4)) {
                            if (!dnomore2) {
                                dstats = 2;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hidden5)) {
                            if (!dnomore2) {
                                dstats = 2;
                                bought = true;
                            }
                        }
                    }
                }
                if (GameVars.dperk2prog == 5) {
                    dnomore2 = true;
                }
                // dperk3 has a single image, shown only at level 5. A purchase jumps the level
                // straight from 0 to 5, and dnomore3 latches on the first call at level 5, after
                // which this button opens nothing.
                if (GameVars.dperk3prog <= 5) {
                    int ipMaskLevel = GameVars.dperk3prog;
                    if (ipMaskLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 1.57f, Screen.width * .2f, Screen.height * .2f), ipmask1)) {
                            if (!dnomore3) {
                                dstats = 3;
                                bought = true;
                            }
                        }
                    }
                }
                if (GameVars.dperk3prog == 5) {
                    dnomore3 = true;
                }
                // Same pattern for dperk4 in the top slot of the middle column.
                if (GameVars.dperk4prog <= 5) {
                    int encryptionLevel = GameVars.dperk4prog;
                    if (encryptionLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), incr1)) {
                            if (!dnomore4) {
                                dstats = 4;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (encryptionLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), incr2)) {
                            if (!dnomore4) {
                                dstats = 4;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (encryptionLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), incr3)) {
                            if (!dnomore4) {
                                dstats = 4;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (encryptionLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), incr4)) {
                            if (!dnomore4) {
                                dstats = 4;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (encryptionLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), incr5)) {
                            if (!dnomore4) {
                                dstats = 4;
                                bought = true;
                            }
                        }
                    }
                }
                if (GameVars.dperk4prog == 5) {
                    dnomore4 = true;
                }
                // Same pattern for dperk5 in the middle slot of the middle column.
                if (GameVars.dperk5prog <= 5) {
                    int hiddenMoneyLevel = GameVars.dperk5prog;
                    if (hiddenMoneyLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hiddenmoney1)) {
                            if (!dnomore5) {
                                dstats = 5;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenMoneyLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hiddenmoney2)) {
                            if (!dnomore5) {
                                dstats = 5;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenMoneyLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hiddenmoney3)) {
                            if (!dnomore5) {
                                dstats = 5;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenMoneyLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hiddenmoney4)) {
                            if (!dnomore5) {
                                dstats = 5;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenMoneyLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), hiddenmoney5)) {
                            if (!dnomore5) {
                                dstats = 5;
                                bought = true;
                            }
                        }
                    }
                }
                if (GameVars.dperk5prog == 5) {
                    dnomore5 = true;
                }
                // Same pattern for dperk6 in the bottom slot of the middle column.
                if (GameVars.dperk6prog <= 5) {
                    int dynamicIpLevel = GameVars.dperk6prog;
                    if (dynamicIpLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), dynamicIP1)) {
                            if (!dnomore6) {
                                dstats = 6;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (dynamicIpLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), dynamicIP2)) {
                            if (!dnomore6) {
                                dstats = 6;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (dynamicIpLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), dynamicIP3)) {
                            if (!dnomore6) {
                                dstats = 6;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (dynamicIpLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), dynamicIP4)) {
                            if (!dnomore6) {
                                dstats = 6;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (dynamicIpLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), dynamicIP5)) {
                            if (!dnomore6) {
                                dstats = 6;
                                bought = true;
                            }
                        }
                    }
                }
                if (GameVars.dperk6prog == 5) {
                    dnomore6 = true;
                }
                // Same pattern for dperk7 in the lower slot of the right column.
                if (GameVars.dperk7prog <= 5) {
                    int hiddenNetLevel = GameVars.dperk7prog;
                    if (hiddenNetLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), hidden_attacking_net1)) {
                            if (!dnomore7) {
                                dstats = 7;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenNetLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), hidden_attacking_net2)) {
                            if (!dnomore7) {
                                dstats = 7;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenNetLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), hidden_attacking_net3)) {
                            if (!dnomore7) {
                                dstats = 7;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenNetLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), hidden_attacking_net4)) {
                            if (!dnomore7) {
                                dstats = 7;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (hiddenNetLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), hidden_attacking_net5)) {
                            if (!dnomore7) {
                                dstats = 7;
                                bought = true;
                            }
                        }
                    }
                }
                if (GameVars.dperk7prog == 5) {
                    dnomore7 = true;
                }
                // Same pattern for dperk8 in the upper slot of the right column.
                if (GameVars.dperk8prog <= 5) {
                    int traceEraserLevel = GameVars.dperk8prog;
                    if (traceEraserLevel == 1) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), transaction_trace_eraeser1)) {
                            if (!dnomore8) {
                                dstats = 8;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (traceEraserLevel == 2) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), transaction_trace_eraeser2)) {
                            if (!dnomore8) {
                                dstats = 8;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (traceEraserLevel == 3) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), transaction_trace_eraeser3)) {
                            if (!dnomore8) {
                                dstats = 8;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (traceEraserLevel == 4) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), transaction_trace_eraeser4)) {
                            if (!dnomore8) {
                                dstats = 8;
                                bought = true;
                            }
                        }
                    }
                    else 
                    if (traceEraserLevel == 5) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), transaction_trace_eraeser5)) {
                            if (!dnomore8) {
                                dstats = 8;
                                bought = true;
                            }
                        }
                    }
                }
                if (GameVars.dperk8prog == 5) {
                    dnomore8 = true;
                }
                // Level-0 base buttons. dperk1, dperk2 and dperk3 are available from the start.
                if (GameVars.dperk1prog == 0) {
                    if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), dperk1)) {
                        if (!dnomore1) {
                            dstats = 1;
                            bought = true;
                        }
                    }
                }
                // Price labels follow the buy prices, e.g. dperk2 at level 2 shows 250 * 3 = 750.
                GUI.Label (new Rect (Screen.width * .12f, Screen.height / 2.9f, Screen.width * .3f, Screen.height * .3f), "" + (200 * (GameVars.dperk1prog + 1)), pisava5);
                if (GameVars.dperk2prog == 0) {
                    if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), dperk2)) {
                        if (!dnomore2) {
                            dstats = 2;
                            bought = true;
                        }
                    }
                }
                GUI.Label (new Rect (Screen.width * .12f, Screen.height / 1.75f, Screen.width * .3f, Screen.height * .3f), "" + (250 * (GameVars.dperk2prog + 1)), pisava5);
                if (GameVars.dperk3prog == 0) {
                    if (GUI.Button (new Rect (Screen.width * .04f, Screen.height / 1.57f, Screen.width * .2f, Screen.height * .2f), dperk3)) {
                        if (!dnomore3) {
                            dstats = 3;
                            bought = true;
                        }
                    }
                }
                GUI.Label (new Rect (Screen.width * .12f, Screen.height / 1.26f, Screen.width * .3f, Screen.height * .3f), "" + (20 * (GameVars.dperk3prog + 1)), pisava5);
                // dperk4 and dperk5 open once dperk1 reaches 5.
                if (GameVars.dperk1prog == 5) {
                    if (GameVars.dperk4prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 5.4f, Screen.width * .2f, Screen.height * .2f), dperk4)) {
                            if (!dnomore4) {
                                dstats = 4;
                                bought = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .375f, Screen.height / 2.9f, Screen.width * .3f, Screen.height * .3f), "" + (700 * (GameVars.dperk4prog + 1)), pisava5);
                    if (GameVars.dperk5prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), dperk5)) {
                            if (!dnomore5) {
                                dstats = 5;
                                bought = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .375f, Screen.height / 1.75f, Screen.width * .3f, Screen.height * .3f), "" + (900 * (GameVars.dperk5prog + 1)), pisava5);
                }
                // dperk6 opens once dperk2 reaches 5.
                if (GameVars.dperk2prog == 5) {
                    if (GameVars.dperk6prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .3f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), dperk6)) {
                            if (!dnomore6) {
                                dstats = 6;
                                bought = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .375f, Screen.height / 1.26f, Screen.width * .3f, Screen.height * .3f), "" + (1100 * (GameVars.dperk6prog + 1)), pisava5);
                }
                // dperk7 and dperk8 need each of dperk4, dperk5 and dperk6 at level 4 or higher.
                if (GameVars.dperk4prog >= 4 && GameVars.dperk5prog >= 4 && GameVars.dperk6prog >= 4) {
                    if (GameVars.dperk7prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 1.56f, Screen.width * .2f, Screen.height * .2f), dperk7)) {
                            if (!dnomore7) {
                                dstats = 7;
                                bought = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .69f, Screen.height / 1.26f, Screen.width * .3f, Screen.height * .3f), "" + (1400 * (GameVars.dperk7prog + 1)), pisava5);
                    if (GameVars.dperk8prog == 0) {
                        if (GUI.Button (new Rect (Screen.width * .6f, Screen.height / 2.4f, Screen.width * .2f, Screen.height * .2f), dperk8)) {
                            if (!dnomore8) {
                                dstats = 8;
                                bought = true;
                            }
                        }
                    }
                    GUI.Label (new Rect (Screen.width * .69f, Screen.height / 1.74f, Screen.width * .3f, Screen.height * .3f), "" + (2000 * (GameVars.dperk8prog + 1)), pisava5);
                }
                // Defensive dialog frame, with the click sound played once per opening.
                if (bought) {
                    if (!played) {
                        GetComponent<AudioSource> ().PlayOneShot (click);
                        played = true;
                    }
                    GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height * .15f, Screen.width * .7f, Screen.height * .7f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
                    GUI.DrawTexture (new Rect (Screen.width * .16f, Screen.height * .17f, Screen.width * .68f, Screen.height * .66f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
                }
                // This block runs only when the top-level buy button was not pressed during this
                // call. Its buy button applies fixed amounts with no money check and no level
                // change, increments perksupgraded on every press and leaves bought set. For
                // dstats 3 it changes no stat.
                if (bought) {
                    GUI.backgroundColor = new Color (1f, 1f, 1f, 1f);
                    if (GUI.Button (new Rect (Screen.width * .7f, Screen.height / 1.28f, Screen.width * .15f, Screen.height * .06f), "取消", buttoni2)) {
                        bought = false;
                        played = false;
                    }
                    if (GUI.Button (new Rect (Screen.width * .153f, Screen.height / 1.28f, Screen.width * .15f, Screen.height * .06f), "购买", buttoni2)) {
                        played = false;
                        new_perk = true;
                        GameVars.perksupgraded++;
                        if (GameVars.numberofchar == 1) {
                            if (dstats == 1) {
                                GameVars.Traceability -= 2;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability -= 2;
                                GameVars.Efficiency += 0;
                            }
                            if (dstats == 2) {
                                GameVars.Traceability -= 1;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability -= 3;
                                GameVars.Efficiency += 0;
                            }
                            if (dstats == 3) {
                            }
                            if (dstats == 4) {
                                GameVars.Traceability -= 8;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability -= 8;
                                GameVars.Efficiency += 0;
                            }
                            if (dstats == 5) {
                                GameVars.Traceability -= 4;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability -= 12;
                                GameVars.Efficiency += 0;
                            }
                            if (dstats == 6) {
                                GameVars.Traceability -= 11;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability -= 5;
                                GameVars.Efficiency += 0;
                            }
                            if (dstats == 7) {
                                GameVars.Traceability -= 25;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability -= 33;
                                GameVars.Efficiency += 0;
                            }
                            if (dstats == 8) {
                                GameVars.Traceability -= 19;
                                GameVars.Spreadability += 0;
                                GameVars.Detectability -= 40;
                                GameVars.Efficiency += 0;
                            }
                        }
                    }
                    // The description is drawn before it is refreshed, as in the offensive dialog.
                    // For dstats 1, the numbers equal what the top-level buy subtracts at that
                    // level, e.g. level 3 lists -5 and -5.
                    GUI.TextField (new Rect (Screen.width * .2f, Screen.height * .2f, Screen.width * .5f, Screen.height * .5f), "" + tekst, pisavatekst);
                    if (dstats == 1) {
                        int cookieStage = GameVars.dperk1prog;
                        if (cookieStage == 0) {
                            tekst = "缓存清理器是个能够删除你侵入其他电脑路径的小工具 \n\n覆盖性=0  \n效能=0  \n检测能力=-2  \n追踪能力=-2";
                        }
                        else 
                        if (cookieStage == 1) {
                            tekst = "缓存清理器是个能够删除你侵入其他电脑路径的小工具 \n\n覆盖性=0  \n效能=0  \n检测能力=-3  \n追踪能力=-3";
                        }
                        else 
                        if (cookieStage == 2) {
                            tekst = "缓存清理器是个能够删除你侵入其他电脑路径的小工具 \n\n覆盖性=0  \n效能=0  \n检测能力=-4  \n追踪能力=-4";
                        }
                        else 
                        if (cookieStage == 3) {
                            tekst = "缓存清理器是个能够删除你侵入其他电脑路径的小工具 \n\n覆盖性=0  \n效能=0  \n检测能力=-5  \n追踪能力=-5";
                        }
                        else 
                        if (cookieStage == 4) {
                            tekst = "缓存清理器是个能够删除你侵入其他电脑路径的小工具 \n\n覆盖性=0  \n效能=0  \n检测能力=-6  \n追踪能力=-6";
                        }
                        else 
                        if (cookieStage == 5) {
                            tekst = "缓存清理器是个能够删除你侵入其他电脑路径的小工具 \n\n覆盖性=0  \n效能=0  \n检测能力=-7  \n追踪能力=-7";
                        }
                    }
                    else 
                    if (dstats == 2) {
                        int hiddenStage = GameVars.dperk2prog;
                        if (hiddenStage == 0) {
                            tekst = "偷偷进入敌人电脑从而使得你的黑客软件几乎无法被找到。 \n\n覆盖性=0  \n效能=0  \n检测能力=-3  \n追踪能力=-1";
                        }
                        else 
                        if (hiddenStage == 1) {
                            tekst = "偷偷进入敌人电脑从而使得你的黑客软件几乎无法被找到。 \n\n覆盖性=0  \n效能=0  \n检测能力=-4  \n追踪能力=-2";
                        }
                        else 
                        if (hiddenStage == 2) {
                            tekst = "偷偷进入敌人电脑从而使得你的黑客软件几乎无法被找到。 \n\n覆盖性=0  \n效能=0  \n检测能力=-5  \n追踪能力=-3";
                        }
                        else 
                        if (hiddenStage == 3) {
                            tekst = "偷偷进入敌人电脑从而使得你的黑客软件几乎无法被找到。 \n\n覆盖性=0  \n效能=0  \n检测能力=-6  \n追踪能力=-4";
                        }
                        else 
                        if (hiddenStage == 4) {
                            tekst = "偷偷进入敌人电脑从而使得你的黑客软件几乎无法被找到。 \n\n覆盖性=0  \n效能=0  \n检测能力=-7  \n追踪能力=-5";
                        }
                        else 
                        if (hiddenStage == 5) {
                            tekst = "偷偷进入敌人电脑从而使得你的黑客软件几乎无法被找到。 \n\n覆盖性=0  \n效能=0  \n检测能力=-8  \n追踪能力=-6";
                        }
                    }
                    else 
                    if (dstats == 3) {
                        // dstats 3 shows the same sentence at every level.
                        int ipMaskStage = GameVars.dperk3prog;
                        if (ipMaskStage == 0) {
                            tekst = "动态网协使你可以更换IP。";
                        }
                        else 
                        if (ipMaskStage == 1) {
                            tekst = "动态网协使你可以更换IP。";
                        }
                        else 
                        if (ipMaskStage == 2) {
                            tekst = "动态网协使你可以更换IP。";
                        }
                        else 
                        if (ipMaskStage == 3) {
                            tekst = "动态网协使你可以更换IP。";
                        }
                        else 
                        if (ipMaskStage == 4) {
                            tekst = "动态网协使你可以更换IP。";
                        }
                        else 
                        if (ipMaskStage == 5) {
                            tekst = "动态网协使你可以更换IP。";
                        }
                    }
                    else 
                    if (dstats == 4) {
                        int encryptionStage = GameVars.dperk4prog;
                        if (encryptionStage == 0) {
                            tekst = "加密技术使得你的文件很难被破解。 \n\n覆盖性=0  \n效能=0  \n检测能力=-8  \n追踪能力=-8";
                        }
                        else 
                        if (encryptionStage == 1) {
                            tekst = "加密技术使得你的文件很难被破解。 \n\n覆盖性=0  \n效能=0  \n检测能力=-9  \n追踪能力=-9";
                        }
                        else 
                        if (encryptionStage == 2) {
                            tekst = "加密技术使得你的文件很难被破解。 \n\n覆盖性=0  \n效能=0  \n检测能力=-10  \n追踪能力=-10";
                        }
                        else 
                        if (encryptionStage == 3) {
                            tekst = "加密技术使得你的文件很难被破解。 \n\n覆盖性=0  \n效能=0  \n检测能力=-11  \n追踪能力=-11";
                        }
                        else 
                        if (encryptionStage == 4) {
                            tekst = "加密技术使得你的文件很难被破解。 \n\n覆盖性=0  \n效能=0  \n检测能力=-12  \n追踪能力=-12";
                        }
                        else 
                        if (encryptionStage == 5) {
                            tekst = "加密技术使得你的文件很难被破解。 \n\n覆盖性=0  \n效能=0  \n检测能力=-13  \n追踪能力=-13";
                        }
                    }
                    else 
                    if (dstats == 5) {
                        int hiddenMoneyStage = GameVars.dperk5prog;
                        if (hiddenMoneyStage == 0) {
                            tekst = "金钱隐藏技术使得你金钱的走向很难被发现。 \n\n覆盖性=0  \n效能=0  \n检测能力=-12  \n追踪能力=-4";
                        }
                        else 
                        if (hiddenMoneyStage == 1) {
                            tekst = "金钱隐藏技术使得你金钱的走向很难被发现。 \n\n覆盖性=0  \n效能=0  \n检测能力=-13  \n追踪能力=-5";
                        }
                        else 
                        if (hiddenMoneyStage == 2) {
                            tekst = "金钱隐藏技术使得你金钱的走向很难被发现。 \n\n覆盖性=0  \n效能=0  \n检测能力=-14  \n追踪能力=-6";
                        }
                        else 
                        if (hiddenMoneyStage == 3) {
                            tekst = "金钱隐藏技术使得你金钱的走向很难被发现。 \n\n覆盖性=0  \n效能=0  \n检测能力=-15  \n追踪能力=-7";
                        }
                        else 
                        if (hiddenMoneyStage == 4) {
                            tekst = "金钱隐藏技术使得你金钱的走向很难被发现。 \n\n覆盖性=0  \n效能=0  \n检测能力=-16  \n追踪能力=-8";
                        }
                        else 
                        if (hiddenMoneyStage == 5) {
                            tekst = "金钱隐藏技术使得你金钱的走向很难被发现。 \n\n覆盖性=0  \n效能=0  \n检测能力=-17  \n追踪能力=-9";
                        }
                    }
                    else 
                    if (dstats == 6) {
                        int dynamicIpStage = GameVars.dperk6prog;
                        if (dynamicIpStage == 0) {
                            tekst = " IPv6使得你的IP更复杂从而大大增加追踪所需时间。 \n\n覆盖性=0  \n效能=0  \n检测能力=-5  \n追踪能力=-11";
                        }
                        else 
                        if (dynamicIpStage == 1) {
                            tekst = " IPv6使得你的IP更复杂从而大大增加追踪所需时间。 \n\n覆盖性=0  \n效能=0  \n检测能力=-6  \n追踪能力=-12";
                        }
                        else 
                        if (dynamicIpStage == 2) {
                            tekst = " IPv6使得你的IP更复杂从而大大增加追踪所需时间。 \n\n覆盖性=0  \n效能=0  \n检测能力=-7  \n追踪能力=-13";
                        }
                        else 
                        if (dynamicIpStage == 3) {
                            tekst = " IPv6使得你的IP更复杂从而大大增加追踪所需时间。 \n\n覆盖性=0  \n效能=0  \n检测能力=-8  \n追踪能力=-14";
                        }
                        else 
                        if (dynamicIpStage == 4) {
                            tekst = " IPv6使得你的IP更复杂从而大大增加追踪所需时间。 \n\n覆盖性=0  \n效能=0  \n检测能力=-9  \n追踪能力=-15";
                        }
                        else 
                        if (dynamicIpStage == 5) {
                            tekst = " IPv6使得你的IP更复杂从而大大增加追踪所需时间。 \n\n覆盖性=0  \n效能=0  \n检测能力=-10  \n追踪能力=-16";
                        }
                    }
                    else 
                    if (dstats == 7) {
                        int traceEraserStage = GameVars.dperk7prog;
                        if (traceEraserStage == 0) {
                            tekst = "交易记录清除器，删除你所有的银行记录。 \n\n覆盖性=0  \n效能=0  \n检测能力=-33  \n追踪能力=-25";
                        }
                        else 
                        if (traceEraserStage == 1) {
                            tekst = "交易记录清除器，删除你所有的银行记录。 \n\n覆盖性=0  \n效能=0  \n检测能力=-34  \n追踪能力=-26";
                        }
                        else 
                        if (traceEraserStage == 2) {
                            tekst = "交易记录清除器，删除你所有的银行记录。 \n\n覆盖性=0  \n效能=0  \n检测能力=-35  \n追踪能力=-27";
                        }
                        else 
                        if (traceEraserStage == 3) {
                            tekst = "交易记录清除器，删除你所有的银行记录。 \n\n覆盖性=0  \n效能=0  \n检测能力=-36  \n追踪能力=-28";
                        }
                        else 
                        if (traceEraserStage == 4) {
                            tekst = "交易记录清除器，删除你所有的银行记录。 \n\n覆盖性=0  \n效能=0  \n检测能力=-37  \n追踪能力=-29";
                        }
                        else 
                        if (traceEraserStage == 5) {
                            tekst = "交易记录清除器，删除你所有的银行记录。 \n\n覆盖性=0  \n效能=0  \n检测能力=-38  \n追踪能力=-30";
                        }
                    }
                    else 
                    if (dstats == 8) {
                        int hiddenNetStage = GameVars.dperk8prog;
                        if (hiddenNetStage == 0) {
                            tekst = "隐蔽攻击网络是一个特工们不知道的崭新的网络。;)  \n\n覆盖性=0  \n效能=0  \n检测能力=-40  \n追踪能力=-19";
                        }
                        else 
                        if (hiddenNetStage == 1) {
                            tekst = "隐蔽攻击网络是一个特工们不知道的崭新的网络。;)  \n\n覆盖性=0  \n效能=0  \n检测能力=-41  \n追踪能力=-20";
                        }
                        else 
                        if (hiddenNetStage == 2) {
                            tekst = "隐蔽攻击网络是一个特工们不知道的崭新的网络。;)  \n\n覆盖性=0  \n效能=0  \n检测能力=-42  \n追踪能力=-21";
                        }
                        else 
                        if (hiddenNetStage == 3) {
                            tekst = "隐蔽攻击网络是一个特工们不知道的崭新的网络。;)  \n\n覆盖性=0  \n效能=0  \n检测能力=-43  \n追踪能力=-22";
                        }
                        else 
                        if (hiddenNetStage == 4) {
                            tekst = "隐蔽攻击网络是一个特工们不知道的崭新的网络。;)  \n\n覆盖性=0  \n效能=0  \n检测能力=-44  \n追踪能力=-23";
                        }
                        else 
                        if (hiddenNetStage == 5) {
                            tekst = "隐蔽攻击网络是一个特工们不知道的崭新的网络。;)  \n\n覆盖性=0  \n效能=0  \n检测能力=-45  \n追踪能力=-24";
                        }
                    }
                    GUI.backgroundColor = new Color (0f, 0f, 0f, 0f);
                }
            }
        }
        // Hardware tab: a CPU row and a fan row, each with a bar, a buy button, a refund button
        // and a help popup. Each popup is drawn both before and after the rows, so the later copy
        // ends up on top.
        if (GameVars.hardware == 1) {
            if (GameVars.slikadisplay == 1) {
                if (showinfocpu == 1) {
                    GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height * .15f, Screen.width * .7f, Screen.height * .7f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
                    GUI.DrawTexture (new Rect (Screen.width * .16f, Screen.height * .17f, Screen.width * .68f, Screen.height * .66f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
                    // Earlier copy of the CPU popup's cancel button. It sits slightly offset from
                    // the later copy, and either one closes the popup.
                    if (GUI.Button (new Rect (Screen.width * .38f, Screen.height / 1.28f, Screen.width * .15f, Screen.height * .06f), "取消", buttoni2)) {
                        showinfocpu = 0;
                        tekst = "";
                    }
                    pisavatekst.fontSize = (int)(Screen.width * 0.029f);
                    GUI.TextField (new Rect (Screen.width * .2f, Screen.height * .25f, Screen.width * .5f, Screen.height * .5f), "" + tekst, pisavatekst);
                }
                if (showinfotemp == 1) {
                    GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height * .15f, Screen.width * .7f, Screen.height * .7f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
                    GUI.DrawTexture (new Rect (Screen.width * .16f, Screen.height * .17f, Screen.width * .68f, Screen.height * .66f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
                    if (GUI.Button (new Rect (Screen.width * .38f, Screen.height / 1.3f, Screen.width * .15f, Screen.height * .06f), "取消", buttoni2)) {
                        showinfotemp = 0;
                        tekst = "";
                    }
                    pisavatekst.fontSize = (int)(Screen.width * 0.025f);
                    GUI.TextField (new Rect (Screen.width * .2f, Screen.height * .25f, Screen.width * .5f, Screen.height * .5f), "" + tekst, pisavatekst);
                }
                GUI.Label (new Rect (Screen.width * .45f, Screen.height / 1.5f, Screen.width * .7f, Screen.height * .15f), "风扇", pisava22);
                GUI.Label (new Rect (Screen.width * .45f, Screen.height / 3.5f, Screen.width * .7f, Screen.height * .15f), "CPU", pisava22);
                buttoni22.fontSize = (int)(Screen.height * .07f);
                // The bar is 30 pixels plus the progression value wide, so it grows with each
                // purchase.
                GUI.DrawTexture (new Rect (Screen.width * .45f, Screen.height / 2.5f, 30 + GameVars.progression, Screen.height * .04f), cpubar, ScaleMode.StretchToFill, true, 10.0f);
                GUI.DrawTexture (new Rect (Screen.width * .45f, Screen.height / 1.27f, 30 + GameVars.progression1, Screen.height * .04f), cpubar, ScaleMode.StretchToFill, true, 10.0f);
                // Icon buttons with empty click handlers.
                if (GUI.Button (new Rect (Screen.width * .2f, (float)Screen.height / 4, Screen.width * .2f, Screen.height * .23f), cpu)) {
                }
                if (GUI.Button (new Rect (Screen.width * .2f, Screen.height / 1.6f, Screen.width * .2f, Screen.height * .23f), fan)) {
                }
                GUI.backgroundColor = new Color (1f, 1f, 1f, 1f);
                // CPU buy: the price is moneyreq times 243, and money must be strictly greater
                // than the price, so money exactly equal to it neither buys nor shows the notice.
                // Each purchase adds 3 percent of screen width to progression and is allowed while
                // progression is at most 18 percent. At 1280 pixels progression steps through 0,
                // 38, 76, 114, 152, 190, 228 and 266, so seven purchases fit before the 230.4
                // limit blocks further ones.
                if (GUI.Button (new Rect (Screen.width * .7f, Screen.height / 2.6f, Screen.width * .04f, Screen.height * .08f), "+", buttoni22)) {
                    if (GameVars.money > GameVars.moneyreq * 243) {
                        if (!(GameVars.progression > Screen.width * .18f)) {
                            new_perk = true;
                            GameVars.money -= GameVars.moneyreq * 243;
                            GameVars.moneyreq++;
                            GameVars.progression = (int)(GameVars.progression + Screen.width * .03f);
                        }
                    }
                    else 
                    if (GameVars.money < GameVars.moneyreq * 243) {
                        nobuy = 1;
                    }
                }
                // Opens the CPU help popup and sets its text.
                if (GUI.Button (new Rect (Screen.width * .75f, Screen.height / 2.6f, Screen.width * .04f, Screen.height * .08f), "i", buttoni22)) {
                    showinfocpu = 1;
                    tekst = "升级CPU从而提升入侵能力。";
                }
                // CPU refund: returns (moneyreq - 1) * 243, the price of the last purchase, and
                // steps moneyreq and progression back. With moneyreq 3 it returns 486 and leaves
                // moneyreq at 2. It is allowed only while progression is above 0.
                if (GUI.Button (new Rect (Screen.width * .4f, Screen.height / 2.6f, Screen.width * .04f, Screen.height * .08f), "-", buttoni22)) {
                    if (GameVars.progression > 0) {
                        GameVars.money += (GameVars.moneyreq - 1) * 243;
                        GameVars.moneyreq--;
                        GameVars.progression = (int)(GameVars.progression - Screen.width * .03f);
                    }
                }
                // The fan row works the same way, using moneyreq1 and progression1 and the same
                // multiplier of 243.
                if (GUI.Button (new Rect (Screen.width * .7f, Screen.height / 1.3f, Screen.width * .04f, Screen.height * .08f), "+", buttoni22)) {
                    if (GameVars.money > GameVars.moneyreq1 * 243) {
                        if (!(GameVars.progression1 > Screen.width * .18f)) {
                            GameVars.money -= GameVars.moneyreq1 * 243;
                            GameVars.moneyreq1++;
                            new_perk = true;
                            GameVars.progression1 = (int)(GameVars.progression1 + Screen.width * .03f);
                        }
                    }
                    else 
                    if (GameVars.money < GameVars.moneyreq1 * 243) {
                        nobuy = 1;
                    }
                }
                // Opens the fan help popup and sets its text.
                if (GUI.Button (new Rect (Screen.width * .75f, Screen.height / 1.3f, Screen.width * .04f, Screen.height * .08f), "i", buttoni22)) {
                    showinfotemp = 1;
                    tekst = "添加风扇来加速冷却。";
                }
                if (GUI.Button (new Rect (Screen.width * .4f, Screen.height / 1.3f, Screen.width * .04f, Screen.height * .08f), "-", buttoni22)) {
                    if (GameVars.progression1 > 0) {
                        GameVars.money += (GameVars.moneyreq1 - 1) * 243;
                        GameVars.moneyreq1--;
                        GameVars.progression1 = (int)(GameVars.progression1 - Screen.width * .03f);
                    }
                }
                GUI.backgroundColor = new Color (0f, 0f, 0f, 0f);
                // Price labels, sized at a fixed 700 by 150 pixels, showing the price of the next
                // purchase on each row.
                GUI.Label (new Rect (Screen.width * .55f, Screen.height / 2.5f, 700, 150), "" + (GameVars.moneyreq * 243) + "$", pisava22);
                GUI.Label (new Rect (Screen.width * .55f, Screen.height / 1.27f, 700, 150), "" + (GameVars.moneyreq1 * 243) + "$", pisava22);
                // Later copy of the CPU popup, drawn above the rows, with an extra frame behind
                // its cancel button.
                if (showinfocpu == 1) {
                    GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height * .15f, Screen.width * .7f, Screen.height * .7f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
                    GUI.DrawTexture (new Rect (Screen.width * .16f, Screen.height * .17f, Screen.width * .68f, Screen.height * .66f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
                    buttoni2.fontSize = (int)(Screen.height * 0.07f);
                    GUI.DrawTexture (new Rect (Screen.width * .39f, Screen.height / 1.3f, Screen.width * .16f, Screen.height * .07f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
                    if (GUI.Button (new Rect (Screen.width * .4f, Screen.height / 1.3f, Screen.width * .15f, Screen.height * .06f), "取消", buttoni2)) {
                        showinfocpu = 0;
                        tekst = "";
                    }
                    pisavatekst.fontSize = (int)(Screen.width * 0.025f);
                    GUI.TextField (new Rect (Screen.width * .2f, Screen.height * .25f, Screen.width * .5f, Screen.height * .5f), "" + tekst, pisavatekst);
                }
                if (showinfotemp == 1) {
                    GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height * .15f, Screen.width * .7f, Screen.height * .7f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
                    GUI.DrawTexture (new Rect (Screen.width * .16f, Screen.height * .17f, Screen.width * .68f, Screen.height * .66f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
                    GUI.DrawTexture (new Rect (Screen.width * .39f, Screen.height / 1.3f, Screen.width * .16f, Screen.height * .07f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
                    if (GUI.Button (new Rect (Screen.width * .4f, Screen.height / 1.3f, Screen.width * .15f, Screen.height * .06f), "取消", buttoni2)) {
                        showinfotemp = 0;
                        tekst = "";
                    }
                    pisavatekst.fontSize = (int)(Screen.width * 0.025f);
                    GUI.TextField (new Rect (Screen.width * .2f, Screen.height * .25f, Screen.width * .5f, Screen.height * .5f), "" + tekst, pisavatekst);
                }
            }
        }
        // While new_perk is set, boughtsound plays once unless the purchase was refused, and
        // ClearBoughtNotice is started on every call. new_perk and playedbought are therefore
        // cleared about two seconds after new_perk was set.
        if (new_perk) {
            if (!playedbought) {
                if (nobuy != 1) {
                    GetComponent<AudioSource> ().PlayOneShot (boughtsound);
                    playedbought = true;
                }
            }
            StartCoroutine (ClearBoughtNotice ());
        }
        // No-money notice, shown while nobuy is 1. nobuyerino is started on every call, and nobuy
        // returns to 0 about two seconds after it was set.
        if (nobuy == 1) {
            pisavatekst.fontSize = (int)(Screen.width * 0.022f);
            GUI.DrawTexture (new Rect (Screen.width * .15f, Screen.height * .28f, Screen.width * .7f, Screen.height * .3f), news_boxB, ScaleMode.StretchToFill, true, 10.0f);
            GUI.DrawTexture (new Rect (Screen.width * .16f, Screen.height * .3f, Screen.width * .68f, Screen.height * .26f), news_boxB2, ScaleMode.StretchToFill, true, 10.0f);
            GUI.TextField (new Rect (Screen.width * .22f, Screen.height * .36f, Screen.width * .5f, Screen.height * .5f), "你没有足够的金钱购买特权。", pisavatekst);
            StartCoroutine (nobuyerino ());
        }
        // Unread marker next to the news button.
        if (GameVars.news_notread != 0) {
            if (GameVars.firstrun != 0) {
                if (!infoscreen) {
                    GUI.DrawTexture (new Rect (Screen.width * .75f, Screen.height * .87f, Screen.width * .02f, Screen.height * .03f), mark, ScaleMode.StretchToFill, true, 10.0f);
                }
            }
        }
    }
    /// <summary>
    /// OnGUI starts this while new_perk is set. After 2 seconds it clears new_perk and
    /// playedbought, so the next purchase can sound again.
    /// </summary>
    public virtual IEnumerator ClearBoughtNotice () {
        yield return new WaitForSeconds (2);
        new_perk = false;
        playedbought = false;
    }
    /// <summary>
    /// After 2 seconds it resets nobuy, which hides the no-money notice.
    /// </summary>
    public virtual IEnumerator nobuyerino () {
        yield return new WaitForSeconds (2);
        nobuy = 0;
    }
    /// <summary>
    /// Called when the display panel opens. It enables the tab buttons and closes any offensive
    /// dialog.
    /// </summary>
    public virtual void timeout () {
        krava = 1;
        new_test = false;
    }
    /// <summary>
    /// Picks rand with Functions.Rand between 0 and the length of GameVars.SAmerica_x, and draws a
    /// new random from 0 to 4999.
    /// </summary>
    public virtual void timeoutt () {
        rand = Functions.Rand (0, GameVars.SAmerica_x.length);
        random = UnityEngine.Random.Range (0, 5000);
    }
    /// <summary>
    /// After 3 seconds it sets flagus to 1 and sflag to 0.
    /// </summary>
    public virtual IEnumerator HideFlagDelayed () {
        yield return new WaitForSeconds (3);
        flagus = 1;
        sflag = 0;
    }
    /// <summary>
    /// Started when the news panel is closed with its button. After 1 second it sets
    /// GameVars.newsdontopen to 0.
    /// </summary>
    public virtual IEnumerator ReopenNewsDelay () {
        yield return new WaitForSeconds (1);
        GameVars.newsdontopen = 0;
    }
}
