using System;
[System.Serializable]
public class ClickTarget4 : UnityEngine.MonoBehaviour
{
	public ClickTarget4()
	{
	}

	public virtual void OnMouseDown()
	{
		bool a = true;
		if (HackTargetPanel.SA_flag0 == a)
		{
			HackTargetPanel.clicked_AF = 4;
		}
	}

	public virtual void Main()
	{
	}
}
