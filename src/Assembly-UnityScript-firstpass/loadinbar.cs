/*
 * While either GameVars loading flag is 1, draws a 50-pixel image at the centre of the screen. The
 * GUI matrix is rotated 10 more degrees on each OnGUI call, so the spin speed depends on how often
 * OnGUI runs.
 */
using UnityEngine;

[System.Serializable]
public class loadinbar : MonoBehaviour{

	private float rotAngle;

	public Texture button;
	public Texture bg;
	
	private Vector2 pivotPoint;

public virtual void OnGUI ()
{
	GUI.backgroundColor = new Color(0, 0, 0, 0);
	
	pivotPoint = new Vector2 (Screen.width/2, Screen.height/2);
	GUIUtility.RotateAroundPivot(rotAngle, pivotPoint);
  	rotAngle += 10;
    
	if(GameVars.loadingbar==1){
	GUI.DrawTexture (new Rect (Screen.width/2-25, Screen.height/2-25, 50, 50), bg, ScaleMode.StretchToFill, true, 10);}
	if(GameVars.loadingbar1==1){
	GUI.DrawTexture (new Rect (Screen.width/2-25, Screen.height/2-25, 50, 50), bg, ScaleMode.StretchToFill, true, 10);}
}
}
