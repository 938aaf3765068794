/*
 * Turns a clicked object into a cash pickup. A click adds a random reward to GameVars.money and
 * notifies Spawn_Events, and the amount appears as outlined text that floats up from the click
 * point for 2.5 seconds.
 */
using UnityEngine;

[System.Serializable]
public class moneybag : MonoBehaviour {

//z1
public int reward_rand;
//Style
public GUIStyle moneyz_txt;
//Position
public int pos_x;
//Position
public int pos_y;
//textTimer
public float text_n;
//bool
public bool spawn_text;
//txt_position
public float txt_position;

public Color TheColor = new Color();

public virtual void OnMouseDown() {
// With int arguments Random.Range excludes the maximum, so the reward is 25 to 299.
reward_rand = Random.Range(25,300);
GameVars.money += reward_rand;
Spawn_Events.moneyz_clicked=true;
pos_x = (int)Input.mousePosition.x;
// Flips Y because mouse coordinates start at the bottom while GUI rectangles start at the top.
pos_y = (int)(Screen.height - Input.mousePosition.y);
spawn_text = true;

}
public virtual void Update(){
if(spawn_text == true){
text_n += 1 * Time.deltaTime;
// Over 2.5 seconds the label rises about 12.5 pixels, and then the check below resets the timer
// and the offset.
txt_position -= 5 * Time.deltaTime;
}
if(text_n >= 2.5f){
spawn_text = false;
text_n = 0;
txt_position = 0;
}
}
public virtual void OnGUI (){
if(spawn_text == true){
	DrawOutline(new Rect(pos_x,pos_y+txt_position-30, 0, 0), reward_rand + "$", moneyz_txt, Color.black);
} 
}



public virtual void DrawOutline (Rect position, string text, GUIStyle style, Color outColor) {
		
		//**************OUTLINE VAR*********************//
		var txtColor = style.normal.textColor;
		// GUIStyle is a class, so this is the same object; restoring txtColor is what undoes the
		// black outline color.
		GUIStyle backupStyle = style;
		
		//The Text Outterline
        style.normal.textColor = outColor;
        position.x--;
        GUI.Label(position, text, style);
        position.x += 2;
        GUI.Label(position, text, style);
        position.x--;
        //Set up the Y pos
        position.y--;
        GUI.Label(position, text, style);
        position.y += 2;
        GUI.Label(position, text, style);
        position.y--;
        //return to orginal colour
        style.normal.textColor = txtColor ;
        //Draw the orignal text
        GUI.Label(position, text, style);
        style = backupStyle;
}
}
