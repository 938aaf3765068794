/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 0.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector0 : MonoBehaviour
{
    public ClickSelector0()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 0;
        }
    }
    public void Main()
    {
    }
}
