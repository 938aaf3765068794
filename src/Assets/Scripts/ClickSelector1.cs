/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 1.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector1 : MonoBehaviour
{
    public ClickSelector1()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 1;
        }
    }
    public void Main()
    {
    }
}
