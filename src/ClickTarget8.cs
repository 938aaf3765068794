using System;
[System.Serializable]
public class ClickTarget8 : UnityEngine.MonoBehaviour
{
	public ClickTarget8()
	{
	}

	public virtual void OnMouseDown()
	{
		bool a = true;
		if (HackTargetPanel.SA_flag0 == a)
		{
			HackTargetPanel.clicked_AF = 8;
		}
	}

	public virtual void Main()
	{
	}
}
