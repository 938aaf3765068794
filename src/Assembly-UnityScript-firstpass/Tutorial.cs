/*
 * Runs a first-play tutorial as an immediate-mode GUI overlay, shown only while GameVars.firstrun
 * is 0 and driven by the shared step counter GameVars.scena. On each OnGUI pass it draws the panel
 * and lets Next advance the step or Skip end the tutorial. It then picks the step's text and
 * resizes or shifts the News, World and Display buttons through static fields on InfectionGame.
 * Steps 0 to 5 get the full panel with buttons, and step 6 gets only a smaller box with its
 * prompt.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial : MonoBehaviour{

public Texture2D news_boxB;
public Texture2D news_boxB2; 
public GUIStyle pisava;
public GUIStyle pisava2;
public GUIStyle buttoni2;
public System.Object tekst;
/// <summary>
/// Puts the three buttons at their default size, 8% of screen width by 12% of height, with zero
/// offset; on 1920x1080 that is 153 by 129, because the int cast drops the fraction.
/// </summary>
public virtual void Start ()
{
InfectionGame.DisplayButtonOffsetY = 0;
InfectionGame.WorldButtonOffsetX = 0;
InfectionGame.WorldButtonOffsetY = 0;
InfectionGame.NewsButtonOffsetX = 0;
InfectionGame.NewsButtonOffsetY = 0;
InfectionGame.DisplayButtonWidth= (int)(Screen.width*0.08f);
InfectionGame.DisplayButtonHeight= (int)(Screen.height*0.12f);
InfectionGame.NewsButtonWidth= (int)(Screen.width*0.08f);
InfectionGame.NewsButtonHeight= (int)(Screen.height*0.12f);
InfectionGame.WorldButtonWidth= (int)(Screen.width*0.08f);
InfectionGame.WorldButtonHeight= (int)(Screen.height*0.12f);	
}

public virtual void Update (){
}

public virtual void OnGUI ()
{
// While firstrun is nonzero, as it is after Skip, nothing below runs and no tutorial is drawn.
if(GameVars.firstrun==0){
if(GameVars.scena==6){
//------------------------------------UI DRAWING
GUI.DrawTexture(new Rect(Screen.width*0.12f,Screen.height*0.21f,Screen.width*0.51f,Screen.height*0.25f), news_boxB, ScaleMode.StretchToFill, true, 10);
GUI.DrawTexture(new Rect(Screen.width*0.13f,Screen.height*0.23f,Screen.width*0.49f,Screen.height*0.2f), news_boxB2, ScaleMode.StretchToFill, true, 10);
}

//----------------------------------------SKIP TUT
if(GameVars.scena<6 && GameVars.scena>=0){
GameVars.tuthelp = 1;
//----------------------------------UI DRAWING
GUI.DrawTexture(new Rect(Screen.width*0.18f,Screen.height*0.15f,Screen.width*0.66f,Screen.height*0.7f), news_boxB, ScaleMode.StretchToFill, true, 10);
GUI.DrawTexture(new Rect(Screen.width*0.2015f,Screen.height*0.172f,Screen.width*0.615f,Screen.height*0.65f), news_boxB2, ScaleMode.StretchToFill, true, 10);
GUI.DrawTexture(new Rect(Screen.width*0.375f,Screen.height*0.11f,Screen.width*0.25f,Screen.height*0.16f), news_boxB, ScaleMode.StretchToFill, true, 10);
GUI.DrawTexture(new Rect(Screen.width*0.385f,Screen.height*0.12f,Screen.width*0.23f,Screen.height*0.14f), news_boxB2, ScaleMode.StretchToFill, true, 10);
// Font sizes follow screen height, so the text scales with resolution; at 1080 pixels this gives
// 54.
pisava.fontSize= (int)(Screen.height*0.05f);

//------------------------------------------------------------HOME
GUI.Label(new Rect(Screen.width*0.43f,Screen.height*0.15f,Screen.width*0.4f,Screen.height*0.1f), "家教", pisava);
buttoni2.fontSize= (int)(Screen.height*0.04f);
//NEXT
if(GUI.Button(new Rect(Screen.width*0.7f,Screen.height*0.15f,Screen.width*0.12f,Screen.height*0.07f), "继续", buttoni2))
  {
  // The switch below applies the new step in this same pass.
  GameVars.scena ++;
  }
//SKIP
if(GUI.Button(new Rect(Screen.width*0.2f,Screen.height*0.15f,Screen.width*0.12f,Screen.height*0.07f), "跳过", buttoni2))
  {
  // Skip steps the counter back by one and bumps firstrun, so the check above hides everything
  // from the next pass on. The rest of this pass still runs with the decremented step: skipping at
  // step 0 gives -1, which no case matches.
  GameVars.scena --;
  tekst=""; 
  GameVars.firstrun ++;
  }
}

//------------------------------TEXT UI--------------------------------
pisava2.fontSize= (int)(Screen.height*0.04f);
//------------------------------------------------------------------------TEXT DRAW
GUI.Label(new Rect(Screen.width*0.22f,Screen.height*0.3f,Screen.width*0.5f,Screen.height*0.5f), ""+tekst, pisava2);

//-----------------------------------------------------------------------SCENA DEFINIRANJE
switch(GameVars.scena){
//----------------SCENA0
case 0:
// The label above has already drawn tekst before this assignment, so a new step's text shows from
// the next OnGUI pass, which Unity runs several times per frame; a null tekst prints as empty
// text.
tekst = ("欢迎来到家教部门，我们将用几分钟的时间教你一些游戏基础。");
//------------------RESETANJE POZICIJ ZA VSAKO SCENO
		InfectionGame.DisplayButtonOffsetX = 0;										
		// Step 0 restores every button to its default size and zero offset.
		InfectionGame.DisplayButtonOffsetY = 0;										
		InfectionGame.WorldButtonOffsetX = 0;										
		InfectionGame.WorldButtonOffsetY = 0;										
		InfectionGame.NewsButtonOffsetX = 0;										
		InfectionGame.NewsButtonOffsetY = 0;										
		InfectionGame.DisplayButtonWidth= (int)(Screen.width*0.08f);							
		InfectionGame.DisplayButtonHeight= (int)(Screen.height*0.12f);						
		InfectionGame.NewsButtonWidth= (int)(Screen.width*0.08f);						
		InfectionGame.NewsButtonHeight= (int)(Screen.height*0.12f);						
		InfectionGame.WorldButtonWidth= (int)(Screen.width*0.08f);						
		InfectionGame.WorldButtonHeight= (int)(Screen.height*0.12f);							

break;
//----------------SCENA1
case 1:
tekst = ("在主菜单你能看到三个图标。所有重要的事情都会在屏幕上显示出来。如果你希望再次阅读，你可以点击第一个图标：新闻。");
//FOKUS NEWS
		InfectionGame.NewsButtonWidth = 100;								
		InfectionGame.NewsButtonHeight = 100;								
		InfectionGame.NewsButtonOffsetX = 40;										
		InfectionGame.NewsButtonOffsetY = -40;										
		InfectionGame.DisplayButtonWidth= (int)(Screen.width*0.08f);						
		InfectionGame.DisplayButtonHeight= (int)(Screen.height*0.12f);							
		InfectionGame.WorldButtonWidth= (int)(Screen.width*0.08f);							
		InfectionGame.WorldButtonHeight= (int)(Screen.height*0.12f);							
		InfectionGame.DisplayButtonOffsetX = 0;										
		InfectionGame.DisplayButtonOffsetY = 0;										
		InfectionGame.WorldButtonOffsetX = 0;										
		InfectionGame.WorldButtonOffsetY = 0;										
break;

//----------------SCENA2
case 2:
tekst = ("当你升级能力并打败Boss后你或许会想再看看。点击第二个图标信息，你就可以看到一切细节。");
//FOKUS INFORMATION
		InfectionGame.NewsButtonWidth = (int)(Screen.width*0.08f);							
		InfectionGame.NewsButtonHeight = (int)(Screen.height*0.12f);						
		InfectionGame.WorldButtonWidth = 100;											
		InfectionGame.WorldButtonHeight = 100;											
		InfectionGame.NewsButtonOffsetX = 30;											
		InfectionGame.NewsButtonOffsetY = 0;											
		InfectionGame.WorldButtonOffsetX = 40;											
		InfectionGame.WorldButtonOffsetY = -40;											
		InfectionGame.DisplayButtonWidth= (int)(Screen.width*0.08f);							
		InfectionGame.DisplayButtonHeight= (int)(Screen.height*0.12f);							
		InfectionGame.DisplayButtonOffsetX = 0;										
		InfectionGame.DisplayButtonOffsetY = 0;									
break;

//----------------SCENA3
case 3:
tekst = ("点击最后一个图标配件来升级能力，从而击败Boss。每个项目可以升级五次。");
//FOKUS ARMORY
		InfectionGame.WorldButtonWidth = (int)(Screen.width*0.08f);							
		InfectionGame.WorldButtonHeight = (int)(Screen.height*0.12f);						
		InfectionGame.DisplayButtonWidth = 100;											
		InfectionGame.DisplayButtonHeight = 100;											
		InfectionGame.WorldButtonOffsetX = 30;												
		InfectionGame.WorldButtonOffsetY = 0;											
		InfectionGame.DisplayButtonOffsetX = 40;											
		InfectionGame.DisplayButtonOffsetY = -40;											
break;
//----------------SCENA4
case 4:
tekst = ("配件共有三种。攻击性配件可以使你更快地传播并击败Boss。防守型配件可以使得你更难被侦测到。当你击败Boss并且有了更大的控制范围后，你需要更好的CPU性能和更快的电脑冷却速度。温度和CPU使用值在屏幕右下角。你可以在配件-硬件中升级他们。");
//FOKUS DEFAULT
		InfectionGame.DisplayButtonOffsetX = 0;											
		InfectionGame.DisplayButtonOffsetY = 0;											
		InfectionGame.WorldButtonOffsetX = 0;											
		InfectionGame.WorldButtonOffsetY = 0;											
		InfectionGame.NewsButtonOffsetX = 0;											
		InfectionGame.NewsButtonOffsetY = 0;											
		InfectionGame.DisplayButtonWidth= (int)(Screen.width*0.08f);							
		InfectionGame.DisplayButtonHeight= (int)(Screen.height*0.12f);							
		InfectionGame.NewsButtonWidth= (int)(Screen.width*0.08f);							
		InfectionGame.NewsButtonHeight= (int)(Screen.height*0.12f);							
		InfectionGame.WorldButtonWidth= (int)(Screen.width*0.08f);							
		InfectionGame.WorldButtonHeight= (int)(Screen.height*0.12f);							
break;
//----------------SCENA4.5
case 5:
tekst = ("点击随即出现的钱包键可以收取额外的金钱。你有三秒钟的时间爱你点击这些。你可以打开礼物，里面有可能是好东西也有可能是坏东西。它们同样出现在随即位置，你们可以选择打开与否。");
// Only the text changes here, so the buttons keep the defaults set by step 4.
break;

//----------------SCENA5
case 6:
tekst = ("点击明亮的绿色大陆。");
break;

}
}
}
}
