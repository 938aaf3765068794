/*
 * While HackingMinigame2.SA_flag0 is true, a mouse press on this object's collider sets
 * HackingMinigame2.clicked to 4.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ClickSelector4 : MonoBehaviour
{
    public ClickSelector4()
    {
    }
    public void OnMouseDown()
    {
        if (HackingMinigame2.SA_flag0)
        {
            HackingMinigame2.clicked = 4;
        }
    }
    public void Main()
    {
    }
}
