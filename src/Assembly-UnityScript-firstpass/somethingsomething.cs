/*
 * Places its object once at start from the screen size, using integer division for X.
 */
using UnityEngine;

[System.Serializable]
public class somethingsomething : MonoBehaviour{

public virtual void Start ()
{
transform.position = new Vector3(Screen.width/100-Screen.width/200-Screen.width/200-Screen.width/200-Screen.width/200,Screen.height*0.0085f*-1, 0);
}

public virtual void Update (){

}
}
