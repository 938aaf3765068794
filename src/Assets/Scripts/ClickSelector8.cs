/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 8.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector8 : MonoBehaviour
{
    public ClickSelector8()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 8;
        }
    }
    public void Main()
    {
    }
}
