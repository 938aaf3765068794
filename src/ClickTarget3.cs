using System;
[System.Serializable]
public class ClickTarget3 : UnityEngine.MonoBehaviour
{
	public ClickTarget3()
	{
	}

	public virtual void OnMouseDown()
	{
		bool a = true;
		if (HackTargetPanel.SA_flag0 == a)
		{
			HackTargetPanel.clicked_AF = 3;
		}
	}

	public virtual void Main()
	{
	}
}
