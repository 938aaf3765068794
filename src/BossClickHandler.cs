using UnityEngine;
using System;
using Boo.Lang;

[Serializable]
public class BossClickHandler
:
 MonoBehaviour
{
	public virtual new void  OnMouseDown () 
	{
		bool isActive = true;
		
		if (HackingMinigame2.SA_flag0 == isActive)
		{
			HackingMinigame2.clicked = 9;
		}
	}
}
