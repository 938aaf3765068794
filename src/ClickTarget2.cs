using System;
[System.Serializable]
public class ClickTarget2 : UnityEngine.MonoBehaviour
{
	public ClickTarget2()
	{
	}

	public virtual void OnMouseDown()
	{
		bool a = true;
		if (HackTargetPanel.SA_flag0 == a)
		{
			HackTargetPanel.clicked_AF = 2;
		}
	}

	public virtual void Main()
	{
	}
}
