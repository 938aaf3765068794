using System;

[Serializable]
public class ClickResetBehaviour : UnityEngine.MonoBehaviour {
	public ClickResetBehaviour() {
	}
	public virtual void OnMouseDown() {
		bool active = true;
		if (IntrusionController.SA_flag0 == active) {
			IntrusionController.clicked_AU = 0;
		}
	}
}
