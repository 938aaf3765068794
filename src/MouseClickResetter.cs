/*
 * Clicking this object resets the shared HackTargetPanel.clicked_AF counter to zero, but only
 * while HackTargetPanel.SA_flag0 is set.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MouseClickResetter : UnityEngine.MonoBehaviour
{
	public MouseClickResetter()
	{
	}
	
	/// <summary>
	/// Unity calls this when the mouse button is pressed over this object's collider.
	/// </summary>
	public void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 0;
		}
	}
}
