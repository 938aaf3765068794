/// <summary>
/// Each of these twelve components answers a mouse press on its object by writing its own number, 1
/// to 12, into the shared static HackTargetScreen.clicked_EU. The write happens only while
/// HackTargetScreen.SA_flag0 is true, so presses made while that flag is false are dropped. Nothing
/// here resets the value. A later press on another target overwrites it, so the number left there
/// is the target pressed last. Unity calls OnMouseDown when the pointer goes down over the object's
/// collider.
/// </summary>
[System.Serializable]
public class ClickTargetEU1 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		// When the flag is false the press changes nothing, and clicked_EU keeps whatever value it
		// held before.
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 1;
		}
	}
}

[System.Serializable]
public class ClickTargetEU2 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 2;
		}
	}
}

[System.Serializable]
public class ClickTargetEU3 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 3;
		}
	}
}

[System.Serializable]
public class ClickTargetEU4 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 4;
		}
	}
}

[System.Serializable]
public class ClickTargetEU5 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 5;
		}
	}
}

[System.Serializable]
public class ClickTargetEU6 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 6;
		}
	}
}

[System.Serializable]
public class ClickTargetEU7 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 7;
		}
	}
}

[System.Serializable]
public class ClickTargetEU8 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 8;
		}
	}
}

[System.Serializable]
public class ClickTargetEU9 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 9;
		}
	}
}

[System.Serializable]
public class ClickTargetEU10 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 10;
		}
	}
}

[System.Serializable]
public class ClickTargetEU11 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 11;
		}
	}
}

[System.Serializable]
public class ClickTargetEU12 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		// Only the value 12 is written here. The other eleven classes differ from this one only in
		// that constant.
		if (HackTargetScreen.SA_flag0)		{
			HackTargetScreen.clicked_EU = 12;
		}
	}
}
