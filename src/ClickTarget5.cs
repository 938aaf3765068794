/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 5, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class ClickTarget5 : UnityEngine.MonoBehaviour
{
	public ClickTarget5()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 5;
		}
	}

	public virtual void Main()
	{
	}
}
