/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 2.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector2 : MonoBehaviour
{
    public ClickSelector2()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 2;
        }
    }
    public void Main()
    {
    }
}
