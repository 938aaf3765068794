/// <summary>
/// Eleven Unity components report which of eleven clickable objects the player pressed by writing
/// their own number, 1 through 11, into the shared static HackingMinigame.clicked_AS. The write
/// happens only while HackingMinigame.SA_flag0 is true, and clicks made while it is false are
/// dropped rather than held. Every handler overwrites the same field, so only the latest click
/// before the field is read survives.
/// </summary>
[System.Serializable]
public class ClickHandler1 : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Unity calls this when the mouse button is pressed over this object's collider, so the object
	/// needs a collider for the handler to fire.
	/// </summary>
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 1;
		}
		
	}

}
[System.Serializable]
public class ClickHandler10 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			// Writing 10 lets the value alone identify which object was pressed.
			HackingMinigame.clicked_AS = 10;		}
		
	}

}
[System.Serializable]
public class ClickHandler11 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 11;		}
		
	}

}
[System.Serializable]
public class ClickHandler2 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 2;		}
		
	}

}
[System.Serializable]
public class ClickHandler3 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 3;		}
		
	}

}
[System.Serializable]
public class ClickHandler4 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 4;		}
		
	}

}
[System.Serializable]
public class ClickHandler5 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 5;		}
		
	}

}
[System.Serializable]
public class ClickHandler6 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 6;		}
		
	}

}
[System.Serializable]
public class ClickHandler7 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 7;		}
		
	}

}
[System.Serializable]
public class ClickHandler8 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 8;		}
		
	}

}
[System.Serializable]
public class ClickHandler9 : UnityEngine.MonoBehaviour {
	public virtual void OnMouseDown()	{
		// Like the other handlers, this differs only in the number written.
		if ( HackingMinigame.SA_flag0)		{
			HackingMinigame.clicked_AS = 9;		}
		
	}

}
