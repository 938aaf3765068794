/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 2, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class ClickTarget2 : UnityEngine.MonoBehaviour
{
	public ClickTarget2()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 2;
		}
	}

	public virtual void Main()
	{
	}
}
