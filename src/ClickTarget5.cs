using System;
[System.Serializable]
public class ClickTarget5 : UnityEngine.MonoBehaviour
{
	public ClickTarget5()
	{
	}

	public virtual void OnMouseDown()
	{
		bool a = true;
		if (HackTargetPanel.SA_flag0 == a)
		{
			HackTargetPanel.clicked_AF = 5;
		}
	}

	public virtual void Main()
	{
	}
}
