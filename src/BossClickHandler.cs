/*
 * Mouse presses on this object's collider set HackingMinigame2.clicked to 9, but only while
 * SA_flag0 is true.
 */
using UnityEngine;
using System;
using Boo.Lang;

[Serializable]
public class BossClickHandler
:
 MonoBehaviour
{
	public virtual void OnMouseDown ()
	{
		
		if (HackingMinigame2.SA_flag0)
		{
			HackingMinigame2.clicked = 9;
		}
	}
}
