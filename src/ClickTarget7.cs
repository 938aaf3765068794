/*
 * On a mouse click, sets HackTargetPanel.clicked_AF to 7, but only while HackTargetPanel.SA_flag0
 * is true.
 */
using System;
[System.Serializable]
public class ClickTarget7 : UnityEngine.MonoBehaviour
{
	public ClickTarget7()
	{
	}

	public virtual void OnMouseDown()
	{
		if (HackTargetPanel.SA_flag0)
		{
			HackTargetPanel.clicked_AF = 7;
		}
	}

	public virtual void Main()
	{
	}
}
