/*
 * Runs a screen for picking one of thirteen targets and hacking it. Indices 0 to 10 are ordinary
 * targets and 11 and 12 are boss targets. Update reads the shared clicked_EU index to highlight
 * the chosen sprite and advances a timed hack, then rolls a random number against a chance derived
 * from GameVars.Efficiency and the target's difficulty. On success it marks the target in the
 * static infectedTargets array and saves that array under "EU_inf". OnGUI draws the target panel
 * and the chance bar, and its Start button begins a hack. The result box's Ok button resets the
 * shared flags so another hack can begin.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[System.Serializable]
public class HackTargetScreen : MonoBehaviour
{
	//ARRAYS. They must follow the same index.  
	public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();	//Previous targets (int)
	public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();	//Names of the targets (string)
	public UnityScript.Lang.Array targetEfficiencies = new UnityScript.Lang.Array();	//How many point of EFFICIENCY for targets (int)
	
	/// <summary>
	/// Seconds that timer must reach after Start is pressed before hackProgress begins to grow.
	/// </summary>
	public int time = 3;	//Time to hack
	public GUIStyle buttoni2;
	public object tekst;
	[System.NonSerialized]
	public static int[] infectedTargets = new int[14];
	[System.NonSerialized]
	public static bool SA_flag0 = true;
	public float timer;
	public string b_txt = "开始进攻";
	/// <summary>
	/// False during the start delay after the button is pressed; Update sets it true again once
	/// timer reaches time.
	/// </summary>
	public bool SA_flag1 = true;
	public bool SA_flag2 = true;
	/// <summary>
	/// Runs from 0 up to 1 while a hack is in progress; reaching 1 triggers the success roll, and
	/// OnGUI scales the bar width by it.
	/// </summary>
	public float hackProgress;
	public float _chance;
	public int rand_chance;
	/// <summary>
	/// Float cursor into GameVars.hack_txt_array; the cast in Update truncates it to pick the line
	/// shown under the bar.
	/// </summary>
	public float hack_txt_n;
	public string hack_txt = string.Empty;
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
	/// Set once a hack has resolved; while true, Update keeps hackProgress at 0 and OnGUI shows the
	/// result box until Ok is pressed.
	/// </summary>
	public bool end;
	public float targetDifficulty;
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
	public GameObject PcTarget10;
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
	/// Resting scale for target sprites that are not selected; the selected one is drawn at 0.23.
	/// </summary>
	public Vector3 org = new Vector3(0.15f,0.15f,1);
	
	[System.NonSerialized]
	public static int clicked_EU;	//переменная, содержащая номер выбранного ПК
	
	public virtual void Start ()
	{
		GameVars.testingcont = 1;
		
		// Overwrites the static infection array with the saved one, so targets hacked in earlier
		// sessions start out shown as hacked.
		infectedTargets = PlayerPrefsX.GetIntArray("EU_inf",0,13);
	}
	
	/// <summary>
	/// Runs every frame: win check, sprite swaps, selection highlight, hack timing and resolution,
	/// in that order.
	/// </summary>
	public virtual void Update ()
	{
		
		// Renames the continent only while it still holds this exact string, and only once both
		// boss entries, 11 and 12, are marked.
		if((infectedTargets[11] == 1) && (infectedTargets[12] == 1) && (GameVars.kontinent == "欧洲"))
		{
			GameVars.kontinent = "Victorious";
		}
		
		int _temp;
		
		// Any hacked index from 0 to 12 gets its off sprite again on every frame; index 13 matches
		// no branch.
		for(_temp = 0;_temp < infectedTargets.Length;_temp++)
		{
			if(infectedTargets[_temp] == 1)
			{
				// Indices 0 to 10 use off_spr and the two boss indices use boss_off.
				var infectedIndex = _temp;
				if(infectedIndex == 0)
				{
					(PcTarget0.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 1)
				{
					(PcTarget1.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 2)
				{
					(PcTarget2.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 3)
				{
					(PcTarget3.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 4)
				{
					(PcTarget4.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 5)
				{
					(PcTarget5.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 6)
				{
					(PcTarget6.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 7)
				{
					(PcTarget7.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 8)
				{
					(PcTarget8.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 9)
				{
					(PcTarget9.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 10)
				{
					(PcTarget10.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = off_spr;
				}
				else if(infectedIndex == 11)
				{
					(BossTarget1.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = boss_off;
				}
				else if(infectedIndex == 12)
				{
					(BossTarget2.GetComponent(typeof(SpriteRenderer)) as SpriteRenderer).sprite = boss_off;
				}
			}
		}
		
		
		// Scales the chosen target up, resets the other twelve to org, and moves the selected
		// marker onto it. Any value outside 0 to 12 shrinks every target and parks the marker far
		// off screen.
		var clickedIndex = clicked_EU;
		if(clickedIndex == 0)
		{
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			
			// Marker scale for ordinary targets; the boss branches use 5 instead.
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			// Position is a struct copy, so each axis is edited on a copy and written back; z
			// stays as it was.
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget0.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget0.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 1)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget1.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget1.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 2)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget2.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget2.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 3)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget3.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget3.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 4)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget4.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget4.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 5)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget5.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget5.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 6)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget6.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget6.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 7)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget7.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget7.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 8)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget8.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget8.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 9)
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
			
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget9.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget9.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 10)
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
			PcTarget10.transform.localScale = new Vector3(0.23f,0.23f,1);
			
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			selected.transform.localScale = new Vector3(2.204443f,2.204443f,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = PcTarget10.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = PcTarget10.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 11)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = new Vector3(0.23f,0.23f,1);
			BossTarget2.transform.localScale = org;
			// Boss targets get a larger marker than ordinary ones.
			selected.transform.localScale = new Vector3(5,5,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = BossTarget1.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = BossTarget1.transform.position.y;
			selected.transform.position = selectedPosition;
		}
		else if(clickedIndex == 12)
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
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = new Vector3(0.23f,0.23f,1);
			selected.transform.localScale = new Vector3(5,5,1);
			var selectedPosition = selected.transform.position;
			selectedPosition.x = BossTarget2.transform.position.x;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = BossTarget2.transform.position.y;
			selected.transform.position = selectedPosition;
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
			PcTarget9.transform.localScale = org;
			PcTarget10.transform.localScale = org;
			BossTarget1.transform.localScale = org;
			BossTarget2.transform.localScale = org;
			// Moves the marker to (-1000, -1000) so no highlight is visible when nothing is
			// selected.
			var selectedPosition = selected.transform.position;
			selectedPosition.x = -1000;
			selected.transform.position = selectedPosition;
			selectedPosition = selected.transform.position;
			selectedPosition.y = -1000;
			selected.transform.position = selectedPosition;
		}
		
		// Both bosses hacked sets the global win flag, whatever the current continent.
		if(infectedTargets[11] == 1 && infectedTargets[12] == 1)
		{
			GameVars.win = true;
		}
		
		// After Start is pressed SA_flag1 is false, so timer counts seconds; with time = 3,
		// hacking begins about 3 seconds later.
		if(!this.SA_flag1)
		{
			this.timer = this.timer + 1 * Time.deltaTime;
		}
		
		// Timer is not reset here, so once it has reached time the delay does not run again until
		// Ok zeroes it.
		if(!(this.timer < this.time))
		{
			this.SA_flag1 = true;
		}
		
		
		
		// Progress grows only when the delay is over, a hack was started, progress is below 1 and
		// no result is showing.
		if(SA_flag1)
		{
			if(!SA_flag0)
			{
				if(!(hackProgress >= 1))
				{
					if(!end)
					{
						b_txt = "侵入中";
						HackingSound.playhack = 1;
						
						// Boss targets fill at 0.02 per second, so about 50 seconds. Others fill
						// at 0.01 / 0.1 = 0.1 per second, so about 10 seconds.
						if(clicked_EU > 10)
						{
							hackProgress = hackProgress + 0.02f * Time.deltaTime;
						}
						else
						{
							hackProgress = hackProgress + 0.01f * Time.deltaTime / 0.1f;
						}
						
						// The cursor climbs 20 per second and wraps to 0 once it passes 99, so the
						// text lines cycle roughly every five seconds.
						if(!(hack_txt_n <= 99))
						{
							hack_txt_n = 0;
						}
						else
						{
							hack_txt_n = hack_txt_n + 20 * Time.deltaTime;
						}
						
						hack_txt = GameVars.hack_txt_array[(int) hack_txt_n];
					}
				}
			}
		}
		
		// Resolves the hack in the frame progress reaches 1. It ends on the same frame because end
		// is set and progress is then zeroed.
		if(this.hackProgress >= 1)
		{
			// chance is a ratio recomputed by OnGUI; for example Efficiency 50 against difficulty
			// 100 gives 0.5, so _chance is 50.
			_chance = chance * 100;
			
			// Values above 90 drop to 90, and values below 10 become 0 instead of 10. For example,
			// 120 becomes 90 and 8 becomes 0.
			if(!(_chance <= 90))
			{
				this._chance = 90;
			}
			
			if(!(_chance >= 10))
			{
				this._chance = 0;
			}
			
			// The integer overload returns 0 to 99. Success needs rand_chance at or below _chance,
			// so a _chance of 50 wins on 51 of the 100 values.
			rand_chance = UnityEngine.Random.Range(0,100);
			if(!(rand_chance > this._chance))
			{
				// Marks the target and saves the whole array at once, so the hack survives a
				// reload.
				infectedTargets[clicked_EU] = 1;
				PlayerPrefsX.SetIntArray("EU_inf", infectedTargets);
				
				// Indices 11 and 12 are bosses; besides the reward, they raise the persisted count
				// under "bosses_defeated".
				if(clicked_EU >= 11)
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					this.result_txt = "你已成功侵入目标" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
					GameVars.boss_n_def = GameVars.boss_n_def + 1;
					PlayerPrefs.SetInt("bosses_defeated", GameVars.boss_n_def);
				}
				else
				{
					Functions.Give_Reward();
					HackingSound.playhack = 0;
					this.result_txt = "你成功侵入了目标，获得了经验和知识。但你依然需要警惕。" + GameVars.txt_award + "\n" + GameVars.txt_NOTaward;
				}
			}
			else
			{
				// On a failed roll the penalty applies and the target stays unmarked, so it can be
				// tried again after Ok.
				Functions.Give_Penalty();
				HackingSound.playhack = 0;
				this.result_txt = "侵入失败，毫无疑问你只能放弃。让我们希望FBI不会介入。" + GameVars.txt_NOTaward;
			}
			this.end = true;
		}
		
		// Keeps progress at 0 while the result box is shown, which stops this frame's resolution
		// from repeating next frame.
		if(this.end)
		{
			this.hackProgress = 0;
		}
	}
	
	/// <summary>
	/// Immediate-mode GUI, drawn on every GUI event; it also recomputes chance, which Update reads
	/// when a hack resolves.
	/// </summary>
	public virtual void OnGUI ()
	{
		
		
		//ranks
		GUI.Box(new Rect(Screen.width * 0.57f,Screen.height * 0.15f,Screen.width * 0.5f,Screen.height * 0.2f),string.Empty,bossGui);
		
		//requirements
		GUI.Box(new Rect(Screen.width * 0.57f,Screen.height * 0.37f,Screen.width * 0.5f,Screen.height * 0.4f),string.Empty,bossGui);
		// Icon slot at the left of the top panel. The boss checks below draw into it only for 11
		// and 12, and the ordinary check only for values below 11.
		GUI.Box(new Rect(Screen.width * 0.57f,Screen.height * 0.15f,Screen.width * 0.1f,Screen.height * 0.2f),string.Empty,icon_bg);
		
		// && binds tighter than ||, so this reads as (11 and hacked) or (12 and hacked).
		if(clicked_EU == 11 && infectedTargets[11] == 1 || clicked_EU == 12 && infectedTargets[12] == 1)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.57f,Screen.height * 0.15f,Screen.width * 0.1f,Screen.height * 0.2f),text_boss_off);
		}
		else if(clicked_EU == 11 || clicked_EU == 12)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.57f,Screen.height * 0.15f,Screen.width * 0.1f,Screen.height * 0.2f),boss_icon);
		}
		
		if(clicked_EU < 11)
		{
			if(infectedTargets[clicked_EU] == 1)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.57f,Screen.height * 0.15f,Screen.width * 0.1f,Screen.height * 0.2f),text_pc_off);
			}
			else
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.57f,Screen.height * 0.15f,Screen.width * 0.1f,Screen.height * 0.2f),pc_icon);
			}
		}
		
		// Font sizes are set from screen width on every pass so text scales with resolution.
		font.fontSize = (int) (Screen.width * 0.03f);
		// Indexes the name array with clicked_EU directly, so the selected index has to lie inside
		// the 13 filled entries.
		GUI.Label(new Rect(Screen.width * 0.645f,Screen.height * 0.15f,Screen.width * 0.34f,Screen.height * 0.18f),(pcs_name[clicked_EU] as System.Object).ToString(),font);
		// The difficulty comes from the same index in targetEfficiencies and is unboxed to float.
		// For example, index 11 gives 117.
		this.targetDifficulty = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(targetEfficiencies[clicked_EU]);
		// Higher Efficiency against the same difficulty raises chance; this value sets both the
		// band shown below and the odds Update uses.
		this.chance = GameVars.Efficiency / targetDifficulty;
		
		// An unhacked target shows the chance bar and start button. A hacked one shows only a
		// status line.
		if(infectedTargets[clicked_EU] == 0)
		{
			font2.fontSize = (int) (Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.595f,Screen.height * 0.35f,Screen.width * 0.1f,Screen.height * 0.2f),"成功可能" + HackingMinigame2.chance_indicator,font2);
			
			GUI.DrawTexture(new Rect(Screen.width * 0.595f,Screen.height * 0.5f,Screen.width * 0.35f,Screen.height * 0.05f),bar_bg);
			
			// Before a hack, the bar shows one of three fixed widths by band; during a hack it
			// shows progress instead.
			if(SA_flag0)
			{
				// Below 0.4 is the low band. 0.4 through 0.75 is the middle band, and above 0.75
				// the high band; the label string and bar width change with each.
				if(!(this.chance >= 0.4f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.6f,Screen.height * 0.51f,Screen.width * 0.0825f,Screen.height * 0.03f),bar);
					HackingMinigame2.chance_indicator = "低";
				}
				else if((this.chance >= 0.4f && !(this.chance > 0.75f)))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.6f,Screen.height * 0.51f,Screen.width * 0.17921053f,Screen.height * 0.03f),bar);
					HackingMinigame2.chance_indicator = "中";
				}
				else if(!(this.chance <= 0.75f))
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.6f,Screen.height * 0.51f,Screen.width * 0.28666666f,Screen.height * 0.03f),bar);
					HackingMinigame2.chance_indicator = "高";
				}
			}
			else
			{
				// The full track width is 0.34 of the screen, so progress 0.5 fills 0.17 of it.
				GUI.DrawTexture(new Rect(Screen.width * 0.6f,Screen.height * 0.51f,Screen.width * 0.34f * hackProgress,Screen.height * 0.03f),bar);
				// The scrolling hack text only appears after the start delay, once SA_flag1 is
				// back to true.
				if(SA_flag1)
				{
					pisava2.fontSize = (int) (Screen.width * 0.012f);
					GUI.Label(new Rect(Screen.width * 0.595f,Screen.height * 0.57f,Screen.width * 1,Screen.height * 0.03f),this.hack_txt,pisava2);
				}
			}
			
			button.fontSize = (int) (Screen.width * 0.02f);
			if(GUI.Button(new Rect(Screen.width * 0.67f,Screen.height * 0.65f,Screen.width * 0.2f,Screen.height * 0.07f),b_txt,button))
			{
				// Pressing while a hack runs does nothing, because SA_flag0 is already false.
				// Starting clears both flags, which begins the timer delay in Update.
				if(SA_flag0)
				{
					SA_flag0 = false;
					SA_flag1 = false;
					b_txt = "开始...";
				}
			}
		}
		else if(infectedTargets[clicked_EU] == 1)
		{
			// Reached when the entry is exactly 1; it replaces the bar and button with a single
			// status line.
			font2.fontSize = (int) (Screen.width * 0.025f);
			GUI.Label(new Rect(Screen.width * 0.58f,Screen.height * 0.45f,Screen.width * 0.1f,Screen.height * 0.2f),"目标已侵入。",font2);
		}
		else if(clicked_EU >= 11)
		{
			// Only reached when the entry is neither 0 nor 1 and the index is a boss one.
			font2.fontSize = (int) (Screen.width * 0.022f);
			GUI.Label(new Rect(Screen.width * 0.625f,Screen.height * 0.4f,Screen.width * 0.1f,Screen.height * 0.2f),"保护很强\n需要手工接入",font2);
		}
		
		// The bottom bar is drawn after the panels so it sits over them.
		GUI.DrawTexture(new Rect(0,Screen.height - Screen.height * 0.088f,Screen.width,Screen.height * 2),bot_bar);
		
		GUI.DrawTexture(new Rect(Screen.width * 0.02f,Screen.height - Screen.height * 0.082f,Screen.width * 0.05f,Screen.height * 0.085f),money);
		font3.fontSize = (int) (Screen.width * 0.03f);
		
		// Shows money when numberofchar is 1 and money1 when it is 2; other values show no
		// balance.
		if(GameVars.numberofchar == 1)
		{
			GUI.Label(new Rect(Screen.width * 0.083f,Screen.height - Screen.height * 0.078f,Screen.width * 0.3f,Screen.height * 0),GameVars.money + " $",font3);
		}
		else if(GameVars.numberofchar == 2)
		{
			GUI.Label(new Rect(Screen.width * 0.074f,Screen.height - 33,400,100),GameVars.money1 + " $",font3);
		}
		
		// Cleared on every GUI pass; the back button sets the separate loadingbar1 flag.
		GameVars.loadingbar = 0;
		// The back button sets loadingbar1, then the coroutine below loads scene 1 after a second.
		if(GUI.Button(new Rect(Screen.width * 0.8f,Screen.height - Screen.height * 0.087f,Screen.width * 0.066f,Screen.height * 0.085f),b_back,b_back_style))
		{
			GameVars.loadingbar1 = 1;
			StartCoroutine_Auto(this.wait());
		}
		
		// The result box covers the middle of the screen until Ok is pressed, and Update keeps
		// progress at 0 meanwhile.
		if(end)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.15f,Screen.height * 0.15f,Screen.width * 0.7f,Screen.height * 0.7f),box);
			GUI.DrawTexture(new Rect(Screen.width * 0.16f,Screen.height * 0.17f,Screen.width * 0.68f,Screen.height * 0.66f),bg_box);
			pisava2.fontSize = (int) (Screen.width * 0.025f);
			GUI.TextField(new Rect(Screen.width * 0.2f,Screen.height * 0.2f,Screen.width * 0.6f,Screen.height * 0.5f),result_txt,pisava2);
			
			if(GUI.Button(new Rect(Screen.width * 0.18f,Screen.height * 0.725f,Screen.width * 0.2f,Screen.height * 0.075f),"Ok",button))
			{
				// rand_chance and _chance still hold the last roll, so this repeats the success
				// test for a boss target.
				if(clicked_EU >= 11 && !(rand_chance > this._chance))
				{
					// Maps boss index 11 to level 5 and 12 to level 6.
					GameVars.bosslevel = clicked_EU % 11 + 5;
				}
				// Returns to the idle state so the start button works again. Zeroing timer makes
				// the next start wait the full delay.
				this.hackProgress = 0;
				SA_flag0 = true;
				SA_flag1 = true;
				b_txt = "开始进攻";
				this._chance = 0;
				this.rand_chance = 0;
				this.timer = 0;
				this.end = false;
			}
		}
	}
	
	/// <summary>
	/// Delays the scene change by one second, then loads the scene at build index 1.
	/// </summary>
	public virtual System.Collections.IEnumerator wait ()
	{
		yield return new WaitForSeconds(1);
		Application.LoadLevel(1);
	}
	
	/// <summary>
	/// Fills the three parallel arrays. targetEfficiencies runs from 100 to 111 for indices 0 to
	/// 10, then 117 and 123 for the two bosses.
	/// </summary>
	public virtual void Main ()
	{
		this.pcs_req = (UnityScript.Lang.Array) new int[]{-1,0,1,2,3,4,5,6,7,8,9,10,11};
		this.pcs_name = (UnityScript.Lang.Array) new string[]{"服务群","超级计算机","机场系统","欧洲学院","贝宝","瑞士银行","欧盟选举","欧洲核子研究中心","法院","欧洲信息\n保护监督","北约网络中心","欧洲中央银行","因特网"};
		this.targetEfficiencies = (UnityScript.Lang.Array) new int[]{100,102,103,104,105,106,107,108,109,110,111,117,123};
	}
}
