/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 6, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class ClickTarget6 : UnityEngine.MonoBehaviour
{
	public ClickTarget6()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 6;
		}
	}

	public virtual void Main()
	{
	}
}
