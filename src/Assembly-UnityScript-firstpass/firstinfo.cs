/*
 * Shows an info screen whose fixed text is typed out one character every five seconds, with a
 * button that loads scene 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class firstinfo : MonoBehaviour{

public GUIStyle button;
public GUIStyle font;
public string text = "#####################################################\n"+
"游戏名称: 黑客病毒 \n\n"+
"游戏仅供娱乐，\n"+
"无意冒犯所提到的各加公司\n\n"+
"开发者 : Developer One and Developer Two \n"+
"公司: Example Studio d.o.o \n"+
"联系方式: info@game.example \n"+
"汉化：示例汉化组";
public System.Object tekst;
public string text2 = "";
public int i = 0;
public virtual void Start (){

}
public virtual void Update (){
StartCoroutine(typetext());

}

public virtual void OnGUI ()
{
  font.fontSize= (int)(Screen.height*0.04f);
  button.fontSize= (int)(Screen.height*0.07f);

  GUI.Label(new Rect(Screen.width*0.05f, Screen.height/4.5f, Screen.width - 50,Screen.height/3),text2, font);
  GUI.backgroundColor = new Color(1, 1, 1, 1);
  if(GUI.Button(new Rect(Screen.width*0.4f,Screen.height*0.8f,Screen.width*0.15f,Screen.height*0.06f), "返回", button))
  {
  	Application.LoadLevel(0);
  }
}

public virtual IEnumerator typetext (){
  // Reads and advances the shared fields i and text2, so every running copy of this coroutine
  // continues from the same position and stops at text.Length.
  while(i <text.Length){
  text2 += text[i];
i++;
yield return new WaitForSeconds (5f);
}
yield return null;
}
}
