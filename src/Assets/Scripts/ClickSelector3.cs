/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 3.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector3 : MonoBehaviour
{
    public ClickSelector3()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 3;
        }
    }
    public void Main()
    {
    }
}
