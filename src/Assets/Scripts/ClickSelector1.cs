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
        bool expected = true;
        if (HackingMinigame2.SA_flag0 == expected)
        {
            HackingMinigame2.clicked = 1;
        }
    }
    public void Main()
    {
    }
}
