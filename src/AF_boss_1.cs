using System;
[System.Serializable]
public class AF_boss_1 : UnityEngine.MonoBehaviour
{
	public AF_boss_1()
	{
	}

	public virtual void OnMouseDown()
	{
		bool a = true;
		if (HackTargetPanel.SA_flag0 == a)
		{
			HackTargetPanel.clicked_AF = 9;
		}
	}

	public virtual void Main()
	{
	}
}
