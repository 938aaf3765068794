/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 8, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class ClickTarget8 : UnityEngine.MonoBehaviour
{
	public ClickTarget8()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 8;
		}
	}

	public virtual void Main()
	{
	}
}
