/*
 * Draws a full-screen statistics page with Unity's immediate-mode GUI, but only while
 * GameVars.slikaworld is 1. It reads every shown value from the static GameVars and Core fields on
 * each GUI pass. Start rolls four random octets, which OnGUI shows as the IP line when
 * GameVars.mask is 1. OnGUI builds a left panel of four labelled stat bars and a right panel of
 * counters, choosing between two sets of GameVars fields by GameVars.numberofchar. In mode 1, the
 * info buttons set inf_txt and info_screen, and a later block in the same pass draws a full-screen
 * overlay with that text until its back button clears the flag. GameVars.slikaworldd is set to 1
 * when the overlay opens and to 0 when it closes.
 */
using System;
using Boo.Lang.Runtime;

[System.Serializable]
public class info : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Style of the box drawn across the whole screen as the page background, beneath both panels.
    /// </summary>
    public UnityEngine.GUIStyle backg;
    public UnityEngine.GUIStyle transGreen;
    public UnityEngine.GUIStyle font;
    public UnityEngine.Texture2D back2;
    public UnityEngine.Texture2D color;
    public UnityEngine.Texture2D color2;
    /// <summary>
    /// Set in Start to a value from 0 to 5.
    /// </summary>
    public int random;
    public float width1;
    [System.NonSerialized]
    public static object IP1;
    [System.NonSerialized]
    public static object IP2;
    [System.NonSerialized]
    public static object IP3;
    [System.NonSerialized]
    public static object IP4;
    public UnityEngine.GUIStyle btn_inf;
    public UnityEngine.GUIStyle btn_back;
    /// <summary>
    /// While true, the mode-1 branch of OnGUI draws the help overlay over everything else; the info
    /// buttons set it and the overlay's back button clears it.
    /// </summary>
    public bool info_screen;
    /// <summary>
    /// Help text shown in the overlay; each info button replaces it with the text for its own stat
    /// row.
    /// </summary>
    public string inf_txt;
    public UnityEngine.Texture2D inf_b1;
    public UnityEngine.Texture2D inf_b2;
    public UnityEngine.GUIStyle inf_font;
    public UnityEngine.GUIStyle inf_back;
    public info()
    {
        // Starts empty rather than null, so the overlay label has a string to draw before any info
        // button has been pressed.
        this.inf_txt = string.Empty;
    }
    public void Start()
    {
        // The int overload of Random.Range excludes its upper bound, so each octet falls in 0 to
        // 254 and never reaches 255.
        info.IP1 = UnityEngine.Random.Range(0, 255);
        info.IP2 = UnityEngine.Random.Range(0, 255);
        info.IP3 = UnityEngine.Random.Range(0, 255);
        info.IP4 = UnityEngine.Random.Range(0, 255);
        // Excludes the upper bound in the same way, giving 0 to 5.
        this.random = UnityEngine.Random.Range(0, 6);
    }
    public void OnGUI()
    {
        // The whole page, overlay included, is drawn only in this state; for any other value OnGUI
        // draws nothing.
        if (GameVars.slikaworld == 1)
        {
            // Drawn first, because immediate-mode GUI paints in call order and the two panel boxes
            // must sit on top of it.
            UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), string.Empty, this.backg);
            // The left panel spans 0.06 to 0.49 of the width and the right panel spans 0.51 to
            // 0.94, leaving a 0.02 gap between them; both cover the height from 0.1 to 0.9.
            UnityEngine.GUI.Box(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.06f, (float)UnityEngine.Screen.height * 0.1f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), string.Empty, this.transGreen);
            UnityEngine.GUI.Box(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.51f, (float)UnityEngine.Screen.height * 0.1f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), string.Empty, this.transGreen);
            // The texture coordinates below exceed 1, so Repeat makes back2 tile across the header
            // band instead of stretching its edge pixels.
            this.back2.wrapMode = UnityEngine.TextureWrapMode.Repeat;
            // The header band is the top 0.1 of the height of each panel. The number of tiles
            // comes from screen size over texture size: on a 1920x1080 screen with a 64x32 back2,
            // the band repeats 1920*0.6/64 = 18 times across and 1080*0.15/32 ≈ 5.06 times down.
            UnityEngine.GUI.DrawTextureWithTexCoords(new UnityEngine.Rect(UnityEngine.Screen.width * 0.06f, UnityEngine.Screen.height * 0.1f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.1f), this.back2, new UnityEngine.Rect(0, 0, UnityEngine.Screen.width * 0.6f / this.back2.width, UnityEngine.Screen.height * 0.15f / this.back2.height));
            UnityEngine.GUI.DrawTextureWithTexCoords(new UnityEngine.Rect(UnityEngine.Screen.width * 0.51f, UnityEngine.Screen.height * 0.1f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.1f), this.back2, new UnityEngine.Rect(0, 0, UnityEngine.Screen.width * 0.6f / this.back2.width, UnityEngine.Screen.height * 0.15f / this.back2.height));
            this.font.fontSize = (int)((float)UnityEngine.Screen.height * 0.1f);
            // The title starts 0.01 of the width inside the left panel and sits on the header
            // band.
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.07f, (float)UnityEngine.Screen.height * 0.1f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "你的恶意软件", this.font);
            UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.52f, (float)UnityEngine.Screen.height * 0.1f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "统计", this.font);
            // Mode 1 reads the unsuffixed stat fields and adds an info button on each row; mode 2
            // reads the fields ending in 1 and has no buttons.
            if (GameVars.numberofchar == 1)
            {
                this.font.fontSize = (int)((float)UnityEngine.Screen.height * 0.05f);
                // Stat rows begin at 0.25 of the height and repeat every 0.15 (at 0.25, 0.40, 0.55
                // and 0.70). Each bar sits 0.06 below its label.
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.25f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "效能" + GameVars.Efficiency, this.font);
                // Bar track: 0.35 of the width, starting at 0.08, so it ends at 0.43.
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.31f, (float)UnityEngine.Screen.width * 0.35f, (float)UnityEngine.Screen.height * 0.023f), this.color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                // Fill drawn over the track, inset by 0.003 of the width and 0.005 of the height
                // and about half as tall. Its width scales with the stat divided by 100: a stat of
                // 100 gives 0.345, ending at 0.428, just inside the track end at 0.43.
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.083f, (float)UnityEngine.Screen.height * 0.315f, (float)UnityEngine.Screen.width * (0.345f * (GameVars.Efficiency / 100)), (float)UnityEngine.Screen.height * 0.012f), this.color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                // Info button for the efficiency row. It sits at 0.40 to 0.425 of the width on the
                // label line, beside the right end of that row's bar.
                if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.4f, (float)UnityEngine.Screen.height * 0.25f, (float)UnityEngine.Screen.width * 0.025f, (float)UnityEngine.Screen.height * 0.05f), string.Empty, this.btn_inf))
                {
                    // Opening the overlay sets GameVars.slikaworldd to 1 together with
                    // info_screen; the back button resets both.
                    GameVars.slikaworldd = 1;
                    this.info_screen = true;
                    this.inf_txt = "效能代表你侵入和编写恶意软件的速度，效能越大你就越能迅速感染云端和服务器。云端和服务器可以在大陆上找到。";
                }
                // Info button for the spreadability row at 0.40 of the height; it opens the
                // overlay the same way, with that stat's help text.
                if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.4f, (float)UnityEngine.Screen.height * 0.4f, (float)UnityEngine.Screen.width * 0.025f, (float)UnityEngine.Screen.height * 0.05f), string.Empty, this.btn_inf))
                {
                    GameVars.slikaworldd = 1;
                    this.info_screen = true;
                    this.inf_txt = "覆盖性代表你的恶意软件扩展到其他电脑的速度，覆盖性越好你感染其他电脑就约精确，同时能获得更多的金钱。如果你有许多的感染机器你可以更快地获得金钱。被感染电脑被标记为红点。";
                }
                // Info button for the detectability row at 0.55 of the height.
                if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.4f, (float)UnityEngine.Screen.height * 0.55f, (float)UnityEngine.Screen.width * 0.025f, (float)UnityEngine.Screen.height * 0.05f), string.Empty, this.btn_inf))
                {
                    GameVars.slikaworldd = 1;
                    this.info_screen = true;
                    this.inf_txt = "检测能力代表你你防范杀毒软件的能力。换句话说你希望你的检测能力很低，或至少比扩展能力低，否则你将丢失已控制的电脑并金钱减少。";
                }
                // Info button for the traceability row at 0.70 of the height.
                if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.4f, (float)UnityEngine.Screen.height * 0.7f, (float)UnityEngine.Screen.width * 0.025f, (float)UnityEngine.Screen.height * 0.05f), string.Empty, this.btn_inf))
                {
                    GameVars.slikaworldd = 1;
                    this.info_screen = true;
                    this.inf_txt = "跟踪能力代表在别人追踪你地理位置时你的躲避能力。主要是躲避FBI。当你的追踪指数到达100，你将会很快被FBI抓到因而游戏结束。换句话说，如果不想输的话，这个数据越低越好。";
                }
                // The remaining three rows repeat the efficiency row's label, track and fill with
                // the same offsets, each moved down by 0.15 of the height.
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.4f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "覆盖性" + GameVars.Spreadability, this.font);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.46f, (float)UnityEngine.Screen.width * 0.35f, (float)UnityEngine.Screen.height * 0.023f), this.color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.083f, (float)UnityEngine.Screen.height * 0.465f, (float)UnityEngine.Screen.width * (0.345f * (GameVars.Spreadability / 100)), (float)UnityEngine.Screen.height * 0.012f), this.color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.55f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "检测能力" + GameVars.Detectability, this.font);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.61f, (float)UnityEngine.Screen.width * 0.35f, (float)UnityEngine.Screen.height * 0.023f), this.color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.083f, (float)UnityEngine.Screen.height * 0.615f, (float)UnityEngine.Screen.width * (0.345f * (GameVars.Detectability / 100)), (float)UnityEngine.Screen.height * 0.012f), this.color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.7f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "跟踪能力" + GameVars.Traceability, this.font);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.76f, (float)UnityEngine.Screen.width * 0.35f, (float)UnityEngine.Screen.height * 0.023f), this.color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.083f, (float)UnityEngine.Screen.height * 0.765f, (float)UnityEngine.Screen.width * (0.345f * (GameVars.Traceability / 100)), (float)UnityEngine.Screen.height * 0.012f), this.color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
            }
            else if (GameVars.numberofchar == 2)
            {
                // Same four-row layout and font size as mode 1, but it reads the suffix-1 fields.
                // No info buttons are drawn here, so info_screen cannot be set in this mode.
                this.font.fontSize = (int)((float)UnityEngine.Screen.height * 0.05f);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.25f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "效能" + GameVars.Efficiency1, this.font);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.31f, (float)UnityEngine.Screen.width * 0.35f, (float)UnityEngine.Screen.height * 0.023f), this.color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.083f, (float)UnityEngine.Screen.height * 0.315f, (float)UnityEngine.Screen.width * (0.345f * (GameVars.Efficiency1 / 100)), (float)UnityEngine.Screen.height * 0.012f), this.color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.4f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "覆盖性" + GameVars.Spreadability1, this.font);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.46f, (float)UnityEngine.Screen.width * 0.35f, (float)UnityEngine.Screen.height * 0.023f), this.color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.083f, (float)UnityEngine.Screen.height * 0.465f, (float)UnityEngine.Screen.width * (0.345f * (GameVars.Spreadability1 / 100)), (float)UnityEngine.Screen.height * 0.012f), this.color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.55f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "检测能力" + GameVars.Detectability1, this.font);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.61f, (float)UnityEngine.Screen.width * 0.35f, (float)UnityEngine.Screen.height * 0.023f), this.color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.083f, (float)UnityEngine.Screen.height * 0.615f, (float)UnityEngine.Screen.width * (0.345f * (GameVars.Detectability1 / 100)), (float)UnityEngine.Screen.height * 0.012f), this.color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.7f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "跟踪能力" + GameVars.Traceability1, this.font);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.08f, (float)UnityEngine.Screen.height * 0.76f, (float)UnityEngine.Screen.width * 0.35f, (float)UnityEngine.Screen.height * 0.023f), this.color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.083f, (float)UnityEngine.Screen.height * 0.765f, (float)UnityEngine.Screen.width * (0.345f * (GameVars.Traceability1 / 100)), (float)UnityEngine.Screen.height * 0.012f), this.color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
            }
            // Right panel. It is kept as a separate branch on the same mode value so that it draws
            // after the left panel. In mode 1 this also places the overlay last.
            if (GameVars.numberofchar == 1)
            {
                // Mode-1 counters are spaced 0.08 of the height apart. The IP line takes the top
                // slot at 0.25, and these rows run from 0.33 down to 0.73.
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.33f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "金钱：" + GameVars.money + "$", this.font);
                // parseInt turns Num_Infected into an integer before it is joined into the label,
                // so the count is shown as a whole number.
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.41f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "已感染：" + UnityScript.Lang.UnityBuiltins.parseInt(GameVars.Num_Infected), this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.49f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "金币：" + GameVars.coin, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.57f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "已解锁大陆：" + Core.unlocked_continents, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.65f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "已击败Boss：" + GameVars.boss_n_def, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.73f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "已升级特权：" + GameVars.perksupgraded, this.font);
                // mask picks the source of the IP line: 0 shows the GameVars address parts and 1
                // shows the octets rolled in Start. For any other value, no IP line is drawn.
                if (GameVars.mask == 0)
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.25f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "IP地址：" + GameVars.ipadress1 + "." + GameVars.ipadress2 + "." + GameVars.ipadress3 + "." + GameVars.ipadress4, this.font);
                }
                else if (GameVars.mask == 1)
                {
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.25f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "IP地址：" + info.IP1 + "." + info.IP2 + "." + info.IP3 + "." + info.IP4, this.font);
                }
                // Drawn at the end of the mode-1 branch, so it paints over both panels and all the
                // stat rows drawn earlier in this pass.
                if (this.info_screen)
                {
                    // inf_b1 covers the whole screen. inf_b2 is an inner sheet with margins of
                    // 0.02 of the width and 0.04 of the height.
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), this.inf_b1, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.02f, (float)UnityEngine.Screen.height * 0.04f, (float)UnityEngine.Screen.width * 0.96f, (float)UnityEngine.Screen.height * 0.92f), this.inf_b2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
                    // The overlay text is sized from screen width, unlike the panel fonts: a
                    // 1920-pixel-wide screen gives 1920*0.035 = 67.2, truncated to 67.
                    this.inf_font.fontSize = (int)((float)UnityEngine.Screen.width * 0.035f);
                    // The text area is 0.85 of the width and the full screen height, starting at
                    // 0.175 of the height, so long help texts have room to run downward.
                    UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.07f, (float)UnityEngine.Screen.height * 0.175f, (float)UnityEngine.Screen.width * 0.85f, (float)UnityEngine.Screen.height), this.inf_txt, this.inf_font);
                    // The back button sits at the lower left of the sheet. GUI.Button returns true
                    // only on the pass where the click lands, so the overlay closes on that pass
                    // and stays closed until another info button is pressed.
                    if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.07f, (float)UnityEngine.Screen.height * 0.85f, (float)UnityEngine.Screen.width * 0.15f, (float)UnityEngine.Screen.height * 0.08f), "back", this.inf_back))
                    {
                        // Resets both flags set by the info buttons, returning slikaworldd to 0
                        // and hiding the overlay on the next pass.
                        GameVars.slikaworldd = 0;
                        this.info_screen = false;
                    }
                }
            }
            else if (GameVars.numberofchar == 2)
            {
                // Mode-2 counters are spaced 0.07 of the height apart, from 0.25 to 0.74. The
                // level line is placed below them at 0.81.
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.81f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "level1:  " + GameVars.level1, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.25f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "金钱：" + GameVars.money1, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.32f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "已感染：" + GameVars.infectedall, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.39f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "尚未感染：" + GameVars.not_infected, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.46f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "Infected/min:  " + GameVars.infectedpermin, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.53f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "Money/min:  " + GameVars.moneypermin, this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.6f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "Money/infected:  " + GameVars.moneyperinfection, this.font);
                // These last two labels show only their captions, with no value appended in this
                // mode.
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.67f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "已击败Boss：", this.font);
                UnityEngine.GUI.Label(new UnityEngine.Rect((float)UnityEngine.Screen.width * 0.53f, (float)UnityEngine.Screen.height * 0.74f, (float)UnityEngine.Screen.width * 0.43f, (float)UnityEngine.Screen.height * 0.8f), "已升级特权：", this.font);
            }
        }
    }
}
