/*
 * Runs an in-game news feed kept in three parallel GameVars arrays: body text, titles and read
 * flags. Each frame, Update runs a set of trigger checks. When a trigger fires,
 * resize_builtin_array_news opens an empty slot at index 0, the trigger fills it, save_news_data
 * writes all three arrays to PlayerPrefsX, and add_unread_news raises the unread count. A
 * persisted bool for each trigger keeps it from firing again until that bool is cleared. OnGUI
 * draws the list when GameVars.slikanews is 1, marks an item read when it is clicked, and shows
 * the text at news_selected in a detail box.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ListSystem : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Static scroll offset shared by all instances; OnGUI copies it into scrollPos each call and
	/// adds it to every row's y position.
	/// </summary>
	public int _x;

	[NonSerialized]
	public static int _y;

	public UnityEngine.Vector2 scrollPosition;

	public UnityEngine.GUIStyle back;

	public UnityEngine.GUIStyle buttoni;

	public UnityEngine.GUIStyle buttoni2;

	public UnityEngine.GUIStyle pisava;

	public UnityEngine.GUIStyle pisava2;

	public UnityEngine.Texture2D back2;

	public UnityEngine.GUISkin customSkin;

	public UnityEngine.Texture2D news_icon;

	public UnityEngine.Texture2D on;

	public UnityEngine.Texture2D off;

	public UnityEngine.Texture2D news_boxB;

	public UnityEngine.Texture2D news_boxB2;

	public UnityEngine.GUIStyle list_bg;

	/// <summary>
	/// Static flag that keeps the detail box open; while it is set, the list buttons are not drawn,
	/// so they cannot be clicked.
	/// </summary>
	[NonSerialized]
	public static bool news_box;

	/// <summary>
	/// Index into GameVars.news of the item shown in the detail box; resize_builtin_array_news
	/// moves it forward so it follows its item.
	/// </summary>
	public int news_selected;

	/// <summary>
	/// While results is set, OnGUI draws the same two box textures as the detail box; when
	/// need_rands is also set, rands is redrawn on every OnGUI call.
	/// </summary>
	public bool results;

	public int result_n;

	public bool need_rands;

	public int rands;

	[NonSerialized]
	public static int _news_n;

	/// <summary>
	/// Total list height at 50 pixels per item plus 10. For example, 4 items give 210;
	/// GameVars.news must already exist when the object is constructed.
	/// </summary>
	public int scrollBoxY;

	public float scrollPos;

	/// <summary>
	/// Set by OnGUI when the header plus the fixed 50-pixel rows would reach past 50 pixels above
	/// the bottom of the screen. At a height of 600 this needs 10 items (78 + 500 + 10 = 588 &gt;
	/// 550), while 9 items give 538.
	/// </summary>
	[NonSerialized]
	public static bool overflow;

	[NonSerialized]
	public static int test1;

	public string[] return_array;

	public int[] return_array_int;

	public ListSystem()
	{
		scrollBoxY = GameVars.news.Length * 50 + 10;
	}

	public virtual void Start()
	{
	}

	public virtual void OnGUI()
	{
		UnityEngine.GUI.skin = customSkin;
		scrollPos = _y;
		if (GameVars.slikanews == 1)
		{
			GameVars.newsdontopen = 1;
			pisava.fontSize = (int)(Screen.height * 0.1f);
			UnityEngine.GUI.Box(new UnityEngine.Rect(0f, -50f, Screen.width, Screen.height), string.Empty, back);
			UnityEngine.GUI.Box(new UnityEngine.Rect((float)Screen.width * 0.18f, 0f, (float)Screen.width * 0.63f, Screen.height), string.Empty, list_bg);
			overflow = (float)Screen.height * 0.13f + GameVars.news.Length * 50 + 10f > (float)Screen.height - 50f;
			buttoni.fontSize = (int)((float)Screen.height * 0.07f);
			buttoni2.fontSize = (int)((float)Screen.height * 0.07f);
			// Each row's y is 0.13H + i * 0.085H + 10 + scrollPos. At H = 1000 with no scroll, row
			// 2 sits at 310, and its read icon is drawn 6 pixels lower at 316, inside the
			// 0.07H-tall button.
			for (int i = 0; i < GameVars.news.Length; i++)
			{
				if (!news_box && UnityEngine.GUI.Button(new UnityEngine.Rect((float)Screen.width * 0.21f, (float)((float)Screen.height * 0.13f + i * ((float)Screen.height * 0.085f)) + 10f + scrollPos, (float)Screen.width * 0.55f, (float)Screen.height * 0.07f), GameVars.news_tittle[i], buttoni))
				{
					// Only the first click on an unread item lowers the saved unread count and
					// stores the flag array, so opening the same item again does not count it
					// twice. The code assumes news_red has at least as many entries as news.
					if (GameVars.news_red[i] == 0)
					{
						GameVars.news_notread--;
						UnityEngine.PlayerPrefs.SetInt("unread_newsss", GameVars.news_notread);
						GameVars.news_red[i] = 1;
						PlayerPrefsX.SetIntArray("news_list_red", GameVars.news_red);
					}
					news_selected = i;
					news_box = true;
				}
				if (GameVars.news_red[i] == 1)
				{
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)Screen.width * 0.21f + 5f, (float)((float)Screen.height * 0.13f + i * ((float)Screen.height * 0.085f)) + 16f + scrollPos, (float)Screen.width * 0.035f, (float)Screen.height * 0.05f), on, UnityEngine.ScaleMode.StretchToFill, true, 10f);
				}
				else
				{
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)Screen.width * 0.21f + 5f, (float)((float)Screen.height * 0.13f + i * ((float)Screen.height * 0.085f)) + 16f + scrollPos, (float)Screen.width * 0.035f, (float)Screen.height * 0.05f), off, UnityEngine.ScaleMode.StretchToFill, true, 10f);
				}
			}
			// Repeat wrapping is needed because the texture coordinates below are larger than 1,
			// which tiles back2 at its own pixel size across the header. The header is drawn after
			// the rows, so rows scrolled upward are hidden behind it.
			back2.wrapMode = UnityEngine.TextureWrapMode.Repeat;
			UnityEngine.GUI.DrawTextureWithTexCoords(new UnityEngine.Rect((float)Screen.width * 0.18f, 0f, (float)Screen.width * 0.63f, (float)Screen.height * 0.13f), back2, new UnityEngine.Rect(0f, 0f, (float)Screen.width * 0.63f / (float)back2.width, (float)Screen.height * 0.13f / (float)back2.height));
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)Screen.width * 0.18f, 0f, (float)Screen.width * 0.1f, (float)Screen.height * 0.13f), news_icon, UnityEngine.ScaleMode.StretchToFill, true, 10f);
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)Screen.width * 0.4f, (float)Screen.height * 0.02f, (float)Screen.width * 0.2f, (float)Screen.height * 0.3f), "新闻列表", pisava);
		}
		// This block sits outside the slikanews check, so the detail box is drawn whenever
		// news_box is set, even when the list is not shown. Clicking the second button clears the
		// flag.
		if (news_box)
		{
			pisava2.fontSize = (int)((float)Screen.height * 0.06f);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)Screen.width * 0.15f, (float)Screen.height * 0.15f, (float)Screen.width * 0.7f, (float)Screen.height * 0.7f), news_boxB, UnityEngine.ScaleMode.StretchToFill, true, 10f);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)Screen.width * 0.16f, (float)Screen.height * 0.17f, (float)Screen.width * 0.68f, (float)Screen.height * 0.66f), news_boxB2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
			UnityEngine.GUI.Label(new UnityEngine.Rect((float)Screen.width * 0.2f, (float)Screen.height * 0.2f, (float)Screen.width * 0.6f, (float)Screen.height * 0.5f), GameVars.news[news_selected], pisava2);
			if (UnityEngine.GUI.Button(new UnityEngine.Rect((float)Screen.width * 0.18f, (float)Screen.height * 0.715f, (float)Screen.width * 0.2f, (float)Screen.height * 0.085f), "返回", buttoni2))
			{
				news_box = false;
			}
		}
		if (results)
		{
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)Screen.width * 0.15f, (float)Screen.height * 0.15f, (float)Screen.width * 0.7f, (float)Screen.height * 0.7f), news_boxB, UnityEngine.ScaleMode.StretchToFill, true, 10f);
			UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((float)Screen.width * 0.16f, (float)Screen.height * 0.17f, (float)Screen.width * 0.68f, (float)Screen.height * 0.66f), news_boxB2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
			if (need_rands)
			{
				// Random.Range with int arguments leaves out the upper bound, so rands falls
				// between 1 and 99.
				rands = UnityEngine.Random.Range(1, 100);
			}
		}
	}

	public virtual void Update()
	{
		// The checks run in this order every frame. Each one prepends its item, so when several
		// fire in the same frame, the one that ran last ends up at index 0.
		infected_num_news_add();
		money_news_add();
		misc_news_add();
		spread_detect_rate_news_add();
		fbi_news();
	}

	public virtual void add_unread_news()
	{
		GameVars.news_notread++;
		UnityEngine.PlayerPrefs.SetInt("unread_newsss", GameVars.news_notread);
	}

	/// <summary>
	/// The blocks for 30, 40, 60 and 70 are never re-armed here. The 80 and 90 flags are cleared
	/// when Traceability drops below them, so those warnings repeat each time the value crosses
	/// upward again. For example, a jump from 0 to 65 in one frame adds three items, and the 60
	/// message ends up on top.
	/// </summary>
	public virtual void fbi_news()
	{
		if (!PlayerPrefsX.GetBool("fbi_news_0_bol") && GameVars.Traceability >= 30)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.fbi_messages[0];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("fbi_news_0_bol", true);
		}
		if (!PlayerPrefsX.GetBool("fbi_news_1_bol") && GameVars.Traceability >= 40)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.fbi_messages[1];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("fbi_news_1_bol", true);
		}
		if (!PlayerPrefsX.GetBool("fbi_news_2_bol") && GameVars.Traceability >= 60)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.fbi_messages[2];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("fbi_news_2_bol", true);
		}
		if (!PlayerPrefsX.GetBool("fbi_news_3_bol") && GameVars.Traceability >= 70)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.fbi_messages[3];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("fbi_news_3_bol", true);
		}
		if (!PlayerPrefsX.GetBool("fbi_news_4_bol") && GameVars.Traceability >= 80)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.fbi_messages[4];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("fbi_news_4_bol", true);
		}
		else if (PlayerPrefsX.GetBool("fbi_news_4_bol") && GameVars.Traceability < 80)
		{
			PlayerPrefsX.SetBool("fbi_news_4_bol", false);
		}
		if (!PlayerPrefsX.GetBool("fbi_news_5_bol") && GameVars.Traceability >= 90)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.fbi_messages[5];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("fbi_news_5_bol", true);
		}
		else if (PlayerPrefsX.GetBool("fbi_news_5_bol") && GameVars.Traceability < 90)
		{
			PlayerPrefsX.SetBool("fbi_news_5_bol", false);
		}
	}

	public virtual void spread_detect_rate_news_add()
	{
		// The equality warning is re-armed only when Detectability falls below Spreadability, not
		// when it rises above. Rising from equal to greater therefore adds the second warning
		// while the first stays armed off.
		if (!PlayerPrefsX.GetBool("rate_0_bol") && GameVars.Detectability == GameVars.Spreadability)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[12];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			PlayerPrefsX.SetBool("rate_0_bol", true);
			add_unread_news();
		}
		else if (PlayerPrefsX.GetBool("rate_0_bol") && GameVars.Detectability < GameVars.Spreadability)
		{
			PlayerPrefsX.SetBool("rate_0_bol", false);
		}
		if (!PlayerPrefsX.GetBool("rate_1_bol") && GameVars.Detectability > GameVars.Spreadability)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[13];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("rate_1_bol", true);
		}
		else if (PlayerPrefsX.GetBool("rate_1_bol") && GameVars.Detectability <= GameVars.Spreadability)
		{
			PlayerPrefsX.SetBool("rate_1_bol", false);
		}
	}

	public virtual void misc_news_add()
	{
		// This fires whenever the stored continent string differs from GameVars.kontinent. It then
		// saves the current value, so each change produces one item.
		if (UnityEngine.PlayerPrefs.GetString("new_continent") != GameVars.kontinent)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[11];
			GameVars.news_tittle[0] = "新大陆";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			UnityEngine.PlayerPrefs.SetString("new_continent", GameVars.kontinent);
		}
		// The flag resets only when losingmoney is exactly 0; any other value besides 1 neither
		// fires the warning nor re-arms it.
		if (!PlayerPrefsX.GetBool("hardware_0_bol") && InfectionGame.losingmoney == 1)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[14];
			GameVars.news_tittle[0] = "警告";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("hardware_0_bol", true);
		}
		else if (PlayerPrefsX.GetBool("hardware_0_bol") && InfectionGame.losingmoney == 0)
		{
			PlayerPrefsX.SetBool("hardware_0_bol", false);
		}
	}

	public virtual void money_news_add()
	{
		// The thresholds at 500, 1000, 2500 and 5000 fire once each. Only the 10000 item is
		// re-armed when money drops below it.
		if (!PlayerPrefsX.GetBool("money_0_bol") && GameVars.money >= 500)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[6];
			GameVars.news_tittle[0] = "新里程碑";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("money_0_bol", true);
		}
		if (!PlayerPrefsX.GetBool("money_1_bol") && GameVars.money >= 1000)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[7];
			GameVars.news_tittle[0] = "新里程碑";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("money_1_bol", true);
		}
		if (!PlayerPrefsX.GetBool("money_2_bol") && GameVars.money >= 2500)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[8];
			GameVars.news_tittle[0] = "金钱";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("money_2_bol", true);
		}
		if (!PlayerPrefsX.GetBool("money_3_bol") && GameVars.money >= 5000)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[9];
			GameVars.news_tittle[0] = "你太富！";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("money_3_bol", true);
		}
		if (!PlayerPrefsX.GetBool("money_4_bol") && GameVars.money >= 10000)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[10];
			GameVars.news_tittle[0] = "太多钱";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("money_4_bol", true);
		}
		else if (PlayerPrefsX.GetBool("money_4_bol") && GameVars.money < 10000)
		{
			PlayerPrefsX.SetBool("money_4_bol", false);
		}
	}

	public virtual void infected_num_news_add()
	{
		// All six infection milestones are one-shot; nothing in this class clears their flags.
		if (!PlayerPrefsX.GetBool("infected_0_bol") && GameVars.Num_Infected >= 100)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[0];
			GameVars.news_tittle[0] = "新里程碑";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("infected_0_bol", true);
		}
		if (!PlayerPrefsX.GetBool("infected_1_bol") && GameVars.Num_Infected >= 500)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[1];
			GameVars.news_tittle[0] = "新里程碑";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("infected_1_bol", true);
		}
		if (!PlayerPrefsX.GetBool("infected_2_bol") && GameVars.Num_Infected >= 1000)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[2];
			GameVars.news_tittle[0] = "新里程碑";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("infected_2_bol", true);
		}
		if (!PlayerPrefsX.GetBool("infected_3_bol") && GameVars.Num_Infected >= 2500)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[3];
			GameVars.news_tittle[0] = "新里程碑";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("infected_3_bol", true);
		}
		if (!PlayerPrefsX.GetBool("infected_4_bol") && GameVars.Num_Infected >= 5000)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[4];
			GameVars.news_tittle[0] = "Master H4ckz0R";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("infected_4_bol", true);
		}
		if (!PlayerPrefsX.GetBool("infected_5_bol") && GameVars.Num_Infected >= 7000)
		{
			resize_builtin_array_news();
			GameVars.news[0] = GameVars.news_events[5];
			GameVars.news_tittle[0] = "To much of a H4ckz0R";
			GameVars.news_red[0] = 0;
			save_news_data();
			add_unread_news();
			PlayerPrefsX.SetBool("infected_5_bol", true);
		}
	}

	/// <summary>
	/// Copies each array into a UnityScript Array, inserts a blank entry at the front, and converts
	/// it back into a new built-in array. Any reference held to the old arrays no longer matches
	/// GameVars afterward. Callers must fill index 0 and then call save_news_data.
	/// </summary>
	public virtual void resize_builtin_array_news()
	{
		UnityScript.Lang.Array newsList = new UnityScript.Lang.Array((System.Collections.IEnumerable)GameVars.news);
		UnityScript.Lang.Array titleList = new UnityScript.Lang.Array((System.Collections.IEnumerable)GameVars.news_tittle);
		UnityScript.Lang.Array readList = new UnityScript.Lang.Array((System.Collections.IEnumerable)GameVars.news_red);
		newsList.unshift(string.Empty, new object[0]);
		titleList.unshift(string.Empty, new object[0]);
		readList.unshift(0, new object[0]);
		GameVars.news = (string[])newsList.ToBuiltin(typeof(string));
		GameVars.news_tittle = (string[])titleList.ToBuiltin(typeof(string));
		GameVars.news_red = (int[])readList.ToBuiltin(typeof(int));
		// Keeps an open detail box on the same item. For example, with 3 items and news_selected
		// at 1, the list grows to 4 and news_selected becomes 2, which still holds the same text.
		news_selected++;
	}

	/// <summary>
	/// Moves every element one place toward the end and drops the last one. arr[0] is left as it
	/// was, so it ends up equal to arr[1]; each step is logged.
	/// </summary>
	public virtual void shift_array_str(string[] arr)
	{
		for (int i = arr.Length - 1; i > 0; i--)
		{
			UnityEngine.Debug.Log("i: " + i);
			UnityEngine.Debug.Log("arr[i]: " + arr[i]);
			arr[i] = arr[i - 1];
		}
	}

	/// <summary>
	/// Writes all three arrays together so their saved lengths stay in step; OnGUI also saves the
	/// read flags by themselves when an item is opened.
	/// </summary>
	public virtual void save_news_data()
	{
		PlayerPrefsX.SetStringArray("news_list_txt", GameVars.news);
		PlayerPrefsX.SetStringArray("news_list_titles", GameVars.news_tittle);
		PlayerPrefsX.SetIntArray("news_list_red", GameVars.news_red);
	}

	public virtual void Main()
	{
	}

	static ListSystem()
	{
	}
}
