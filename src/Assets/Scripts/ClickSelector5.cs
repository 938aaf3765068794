/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 5.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector5 : MonoBehaviour
{
    public ClickSelector5()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 5;
        }
    }
    public void Main()
    {
    }
}
