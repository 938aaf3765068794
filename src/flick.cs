/*
 * Turns vertical mouse drags inside the central list area into a scroll velocity, pos_delta. Each
 * Update applies that velocity to ListSystem._y, clamps the top and bottom, and lowers the
 * velocity toward zero.
 */
using UnityEngine;
using System;

[Serializable]
public class flick : MonoBehaviour
{
	
	/// <summary>
	/// mouseY is the last sampled pointer height. flag0 makes the first frame of a drag sample
	/// afresh, so the jump since the previous drag is not counted.
	/// </summary>
	public float mouseY;
	public float pos_delta ;
	public bool flag0 = true;
	[NonSerialized]
	public static int odspesek = 3;
	
	public virtual void Start ()
	{
		
	}
	
	public virtual void Update ()
	{
		if ((ListSystem.overflow)
					&&(Input.GetMouseButton(0))
					&&(GameVars.slikanews == 1)
					&&(!(ListSystem.news_box))
					&&(!(Input.mousePosition.x < (Screen.width * 0.18f)))
					&&(!(Input.mousePosition.x > (Screen.width * 0.83f)))
					&&(!(Input.mousePosition.y < (Screen.height * 0.12f)))
					&&(!(Input.mousePosition.y > (Screen.height * 0.78f)))){
			if (flag0){
				
				mouseY = Input.mousePosition.y;
				flag0 = false;
			}
			// Screen y grows upward, so dragging up 40 pixels sets pos_delta to -40 and moves _y
			// by -2 that frame.
			pos_delta -= (Input.mousePosition.y - mouseY);
			mouseY = Input.mousePosition.y;
		}
		else if (Input.GetMouseButtonUp(0)){
			
			flag0 = true;
		}
		
		// The int cast truncates toward zero, so a velocity below 20 in size does not move the
		// list at all.
		ListSystem._y = (int)(ListSystem._y + pos_delta / 20);
		
		
		// _y never goes above 0, which is the top of the list.
		if (0 <= ListSystem._y){
			ListSystem._y = 0;
			pos_delta = 0;
		}
		else if (!(Screen.height * 0.13f + GameVars.news.Length * 50 + 10 + 40 + ListSystem._y > Screen.height - 50)){
			pos_delta = 0;
		}
		else if (pos_delta >= 20){
			pos_delta -= odspesek;
		}
		else if (pos_delta <= -20){
			pos_delta += odspesek;
		}
		else if (pos_delta < 20 && pos_delta > 0){
			
			pos_delta -= 1;
		}
		else if (pos_delta > -20 && pos_delta < 0){
			
			pos_delta += 1;
		}
	}
	
	public virtual void OnGUI ()
	{
		
	}
	
	public virtual void Main ()
	{
		
	}
	
}
