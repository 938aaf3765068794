/*
 * Names the value kinds Float through Color in a serializable enum.
 */
using UnityEngine;

[System.Serializable]
public enum ArrayType {
		Float,Int32,Bool,String,Vector2,Vector3,Quaternion,Color
}
