using System;
[System.Serializable]
public class ClickTarget7 : UnityEngine.MonoBehaviour
{
	public ClickTarget7()
	{
	}

	public virtual void OnMouseDown()
	{
		bool a = true;
		if (HackTargetPanel.SA_flag0 == a)
		{
			HackTargetPanel.clicked_AF = 7;
		}
	}

	public virtual void Main()
	{
	}
}
