using System;

[Serializable]
public class ClickResetBehaviour : UnityEngine.MonoBehaviour {
	public ClickResetBehaviour() {
	}
	/// <summary>
	/// Unity calls this when the mouse is pressed over this object's collider.
	/// </summary>
	public virtual void OnMouseDown() {
		if (IntrusionController.SA_flag0) {
			// This shared static value resets only while SA_flag0 is true.
			IntrusionController.clicked_AU = 0;
		}
	}
}
