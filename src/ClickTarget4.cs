/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 4, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class ClickTarget4 : UnityEngine.MonoBehaviour
{
	public ClickTarget4()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 4;
		}
	}

	public virtual void Main()
	{
	}
}
