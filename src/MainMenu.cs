/*
 * Draws the main menu with immediate-mode GUI on every OnGUI call: seven falling streaks moved by
 * counters, a mute toggle, buttons that load scenes by build index, and a bottom-left label. Start
 * fills any GameVars address part that is still zero with a random value, and each OnGUI call
 * writes all four parts to PlayerPrefs. Before it loads a scene, the large start/continue button
 * copies the saved news arrays and six region arrays from PlayerPrefsX into GameVars. Setting
 * tekts to 1 starts the notice coroutine, which sets tekts back to 0 two seconds later.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class MainMenu : MonoBehaviour
{
	/// <summary>
	/// Each streak has its own counter from a to g. The counter grows by 2 on every OnGUI call and
	/// goes back to 0 once it reaches 600 plus that streak's offset, and a counter at 0 picks a new
	/// position for its streak.
	/// </summary>
	public int a;
	public int b;
	public int c;
	public int d;
	public int e;
	public int f;
	public int g;
	public Texture fallingdot;
	public Texture2D news_boxB;
	public Texture2D news_boxB2;
	public Texture back;
	public Texture2D cross;
	public Texture2D muted;
	public Texture facebook;
	public Texture twitter;
	public Texture continuee;
	public int tekts;
	public GUIStyle button;
	public GUIStyle cont;
	public GUIStyle pisava;
	public GUIStyle pisava2;
	/// <summary>
	/// Odd-numbered randoms hold a streak's x position, from 0 up to but not including
	/// Screen.width. Even-numbered randoms hold how far above the screen that streak starts.
	/// </summary>
	public int random1;
	public int random2;
	public int random3;
	public Texture loading;
	public int random4;
	public int random5;
	public string tekst = string.Empty;
	public int random6;
	public int random7;
	public int random8;
	public int random9;
	public int random10;
	public int random11;
	public int random12;
	public int random13;
	public int random14;
	/// <summary>
	/// These hold the values stored in PlayerPrefs before OnGUI overwrites them.
	/// </summary>
	public int ip1;
	public int ip2;
	public int ip3;
	public int ip4;
	public AudioClip click;
	/// <summary>
	/// Limits the click sound to at most one play for each instance of this component, because
	/// nothing shown resets it.
	/// </summary>
	bool played;
	[NonSerialized]
	public static int ads;
	public int casovnik;
	public GUIStyle font1;
	
	
	
	public virtual void  Start ()
	{
		
		// A zero means the part is not set yet. Random.Range with int arguments leaves out the
		// upper bound, so each part gets 0 to 254, and a part that is already set is kept.
		if (GameVars.ipadress1==0)
		GameVars.ipadress1= UnityEngine.Random.Range(0,255);
		if (GameVars.ipadress2==0)
		GameVars.ipadress2= UnityEngine.Random.Range(0,255);
		if (GameVars.ipadress3==0)
		GameVars.ipadress3= UnityEngine.Random.Range(0,255);
		if (GameVars.ipadress4==0)
		GameVars.ipadress4=UnityEngine.Random.Range(0,255);
	}
	
	public virtual void  OnGUI ()
	{
		
		
		// OnGUI can run several times per frame, once for each GUI event, so these reads, the
		// writes and the counter steps below happen on each of those calls.
		ip1 = PlayerPrefs.GetInt("ipadress1");
		ip2 = PlayerPrefs.GetInt("ipadress2");
		ip3 = PlayerPrefs.GetInt("ipadress3");
		ip4 = PlayerPrefs.GetInt("ipadress4");
		
		PlayerPrefs.SetInt("ipadress1",GameVars.ipadress1);
		PlayerPrefs.SetInt("ipadress2",GameVars.ipadress2);
		PlayerPrefs.SetInt("ipadress3",GameVars.ipadress3);
		PlayerPrefs.SetInt("ipadress4",GameVars.ipadress4);
		// Example: a=0 gives random2 between 650 and 999, say 700. The streak is then drawn at
		// y=a-700, fully above the screen. It resets when a reaches 1300, which is 650 calls
		// later, when its top is at y=600.
		if (a==0){
			random1= UnityEngine.Random.Range(0,Screen.width);
			random2= UnityEngine.Random.Range(450+200,1000);
		}
		if ( b==0){
			random3= UnityEngine.Random.Range(0,Screen.width);
			random4= UnityEngine.Random.Range(450+200,1000);
		}
		if ( c==0){
			random5= UnityEngine.Random.Range(0,Screen.width);
			random6= UnityEngine.Random.Range(900,2000);
		}
		if ( d==0) {
			random7= UnityEngine.Random.Range(0,Screen.width);
			random8= UnityEngine.Random.Range(900,2000);
		}
		if ( e==0) {
			random9= UnityEngine.Random.Range(0,Screen.width);
			random10=UnityEngine.Random.Range(1300,2000);
		}
		
		if ( f==0) {
		random11= UnityEngine.Random.Range(0,Screen.width);
			random12= UnityEngine.Random.Range(1800,2700);
		}
		if (g==0){
			random13= UnityEngine.Random.Range(0,Screen.width);
			random14= UnityEngine.Random.Range(1800,2700);
		}
		// Speed is counted per OnGUI call and not per second, so how fast the streaks fall depends
		// on the GUI event rate.
		a += 2;
		if ( a>=600+random2){
			a=0;
		}
		b += 2;
		if ( b>=600+random4){
			b=0;
		}
		c += 2;
		if ( c>=600+random6){
			c=0;
		}
		d += 2;
		if ( d>=600+random8){
			d=0;
		}
		e += 2;
		if ( e>=600+random10){
			e=0;
		}
		f += 2;
		if ( f>=600+random12){
			f=0;
		}
		g += 2;
		if ( g>=600+random14){
			g=0;
		}
		// A transparent background makes the mute button invisible, and the muted icon is drawn
		// further down.
		GUI.backgroundColor=new Color(0,0,0,0);
		// This button is drawn only while sound is on. The unmute button below uses the same rect
		// and is drawn only when the volume is 0.
		if (AudioListener.volume!=0 && GUI.Button(new UnityEngine.Rect(0,0.04f*Screen.height,0.082f*Screen.width,0.1f*Screen.height),string.Empty))
		{
			AudioListener.volume=0;
		}
		// firstrun at zero picks the first-run label, and this label later decides which scene the
		// big button loads.
		if (GameVars.firstrun==0){
			tekst="开始";
		}else{
			tekst="继续";
		}
		// Each streak is 2% of the screen wide and 70% of it tall, and its x stays fixed for a
		// whole fall.
		GUI.DrawTexture(new UnityEngine.Rect(random1,a-(0+random2),Screen.width*0.02f,Screen.height*0.7f),fallingdot,ScaleMode.StretchToFill,true,10.0f);
		GUI.DrawTexture(new UnityEngine.Rect(random3,b-(0+random4),Screen.width*0.02f,Screen.height*0.7f),fallingdot,ScaleMode.StretchToFill,true,10.0f);
		GUI.DrawTexture(new UnityEngine.Rect(random5,c-(0+random6),Screen.width*0.02f,Screen.height*0.7f),fallingdot,ScaleMode.StretchToFill,true,10.0f);
		GUI.DrawTexture(new UnityEngine.Rect(random7,d-(0+random8),Screen.width*0.02f,Screen.height*0.7f),fallingdot,ScaleMode.StretchToFill,true,10.0f);
		GUI.DrawTexture(new UnityEngine.Rect(random9,e-(0+random10),Screen.width*0.02f,Screen.height*0.7f),fallingdot,ScaleMode.StretchToFill,true,10.0f);
		GUI.DrawTexture(new UnityEngine.Rect(random11,f-(0+random12),Screen.width*0.02f,Screen.height*0.7f),fallingdot,ScaleMode.StretchToFill,true,10.0f);
		GUI.DrawTexture(new UnityEngine.Rect(random13,g-(0+random14),Screen.width*0.02f,Screen.height*0.7f),fallingdot,ScaleMode.StretchToFill,true,10.0f);
		
		GUI.backgroundColor=Color.white;
		// Font sizes follow the screen width, so a screen 1280 wide gives a size of 51 here.
		button.fontSize=(int)(Screen.width*0.04f);
		if (GUI.Button(new UnityEngine.Rect(Screen.width*0.793f,Screen.height*0.2f,Screen.width*0.17f,Screen.height*0.09f),"信息",button)){
			if (!played)
			{
				GetComponent<AudioSource>().PlayOneShot(click);
				played=true;
			}
			Application.LoadLevel(9);
		}
		if (GUI.Button(new UnityEngine.Rect(Screen.width*0.793f,Screen.height*0.35f,Screen.width*0.17f,Screen.height*0.09f),"新游戏",button)){
			if (!played)
			{
				GetComponent<AudioSource>().PlayOneShot(click);
				played=true;
			}
			Application.LoadLevel(2);
		}
		cont.fontSize=(int)(Screen.width*0.08f);
		// Unlike the other controls, this rect has a fixed size of 300 by 82 pixels.
		if (GUI.Button(new UnityEngine.Rect(Screen.width*0.4f,Screen.height/1.4f,300,82),string.Empty+tekst,cont))
		{
			if (!played)
			{
				GetComponent<AudioSource>().PlayOneShot(click);
				played=true;
			}
			// The next scene reads these GameVars, so they must be filled before it loads. Each
			// region index from 0 to 5 keeps x, y and name arrays under keys with the same prefix.
			GameVars.news=PlayerPrefsX.GetStringArray("news_list_txt");
			GameVars.news_tittle=PlayerPrefsX.GetStringArray("news_list_titles");
			GameVars.news_red=PlayerPrefsX.GetIntArray("news_list_red");
			
			GameVars.SAmericaInf_x=PlayerPrefsX.GetFloatArray("PIKE0_x");
			GameVars.SAmericaInf_y=PlayerPrefsX.GetFloatArray("PIKE0_y");
			GameVars.SAmerica_n=PlayerPrefsX.GetStringArray("PIKE0_n");
			
			GameVars.NAmericaInf_x=PlayerPrefsX.GetFloatArray("PIKE1_x");
			GameVars.NAmericaInf_y=PlayerPrefsX.GetFloatArray("PIKE1_y");
			GameVars.NAmerica_n=PlayerPrefsX.GetStringArray("PIKE1_n");
			
			GameVars.AfricaInf_x=PlayerPrefsX.GetFloatArray("PIKE2_x");
			GameVars.AfricaInf_y=PlayerPrefsX.GetFloatArray("PIKE2_y");
			GameVars.Africa_n=PlayerPrefsX.GetStringArray("PIKE2_n");
			
			GameVars.AustraliaInf_x=PlayerPrefsX.GetFloatArray("PIKE3_x");
			GameVars.AustraliaInf_y=PlayerPrefsX.GetFloatArray("PIKE3_y");
			GameVars.Australia_n=PlayerPrefsX.GetStringArray("PIKE3_n");
			
			GameVars.AsiaInf_x=PlayerPrefsX.GetFloatArray("PIKE4_x");
			GameVars.AsiaInf_y=PlayerPrefsX.GetFloatArray("PIKE4_y");
			GameVars.Asia_n=PlayerPrefsX.GetStringArray("PIKE4_n");
			
			GameVars.EUInf_x=PlayerPrefsX.GetFloatArray("PIKE5_x");
			GameVars.EUInf_y=PlayerPrefsX.GetFloatArray("PIKE5_y");
			GameVars.EU_n=PlayerPrefsX.GetStringArray("PIKE5_n");
			// The scene is picked by comparing the label text, so if the label strings change,
			// this comparison must change with them.
			if (tekst=="开始"){
				Application.LoadLevel(2);
			}else{
				Application.LoadLevel(8);		
			}
		}
		
		GUI.backgroundColor=new Color(0,0,0,0);
		if (AudioListener.volume==0){
			GUI.DrawTexture(new UnityEngine.Rect(Screen.width*0-Screen.width*0.003f,Screen.height*0.019f,Screen.width*0.087f,Screen.height*0.15f),muted,ScaleMode.StretchToFill,true,10.0f);
		}
		if (AudioListener.volume==0 && GUI.Button(new UnityEngine.Rect(0,0.04f*Screen.height,0.082f*Screen.width,0.1f*Screen.height),string.Empty))
		{
			AudioListener.volume=1;
		}
		// tekts stays 1 until the coroutine resumes, so during those two seconds a new coroutine
		// starts on each OnGUI call.
		if (tekts==1) {
			StartCoroutine(characternotice());
		}
		pisava2.fontSize=(int)(Screen.width*0.02f);
		// The footer is placed at Screen.height/1.15, near the bottom left.
		GUI.Label(new UnityEngine.Rect(0,Screen.height/1.15f,Screen.width*0.4f,Screen.height*0.1f),"示例汉化组荣誉出品",pisava2);
	}
	
	/// <summary>
	/// The boxes and label are drawn only in the step that runs before the yield. After waiting two
	/// seconds, the coroutine sets tekts back to 0.
	/// </summary>
	public virtual IEnumerator  characternotice ()
	{
		
		GUI.DrawTexture(new UnityEngine.Rect(Screen.width*0.25f,Screen.height*0.4f,Screen.width*0.51f,Screen.height*0.25f),news_boxB,ScaleMode.StretchToFill,true,10.0f);
		GUI.DrawTexture(new UnityEngine.Rect(Screen.width*0.26f,Screen.height*0.42f,Screen.width*0.49f,Screen.height*0.2f),news_boxB2,ScaleMode.StretchToFill,true,10.0f);
		pisava.fontSize=(int)(Screen.width*0.025f);
		
		GUI.Label(new UnityEngine.Rect(Screen.width*0.26f,Screen.height/2,Screen.width*0.4f,UnityEngine.Screen.width*0.1f),"你需要先选择你的角色",pisava);
		yield return new UnityEngine.WaitForSeconds(2);
		tekts=0;
	}
	
	public virtual void Main ()
	{
		
	}
	
}
