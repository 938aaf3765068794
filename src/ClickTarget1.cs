/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 1, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class ClickTarget1 : UnityEngine.MonoBehaviour
{
	public ClickTarget1()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 1;
		}
	}

	public virtual void Main()
	{
	}
}
