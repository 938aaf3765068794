/*
 * Clicking the object loads scene `level` while the static canMouseDown allows it.
 */
using UnityEngine;

public class changeScene : MonoBehaviour {
	public static bool canMouseDown = true;
	public int level;
	void	OnMouseDown (){
		if(canMouseDown){
			Application.LoadLevel(level);
		}
	}
}
