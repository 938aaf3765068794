/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 9, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class AF_boss_1 : UnityEngine.MonoBehaviour
{
	public AF_boss_1()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 9;
		}
	}

	public virtual void Main()
	{
	}
}
