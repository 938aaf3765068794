/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 7.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector7 : MonoBehaviour
{
    public ClickSelector7()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 7;
        }
    }
    public void Main()
    {
    }
}
