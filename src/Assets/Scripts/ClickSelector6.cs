/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 6.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector6 : MonoBehaviour
{
    public ClickSelector6()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 6;
        }
    }
    public void Main()
    {
    }
}
