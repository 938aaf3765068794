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
        bool expected = true;
        if (HackingMinigame2.SA_flag0 == expected)
        {
            HackingMinigame2.clicked = 6;
        }
    }
    public void Main()
    {
    }
}
