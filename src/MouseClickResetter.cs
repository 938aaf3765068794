using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MouseClickResetter : UnityEngine.MonoBehaviour
{
	public MouseClickResetter()
	{
	}
	
	public void OnMouseDown()
	{
		bool isActive = true;
		if (HackTargetPanel.SA_flag0 == isActive)
		{
			HackTargetPanel.clicked_AF = 0;
		}
	}
}
