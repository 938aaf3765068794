/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 3, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class ClickTarget3 : UnityEngine.MonoBehaviour
{
	public ClickTarget3()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 3;
		}
	}

	public virtual void Main()
	{
	}
}
