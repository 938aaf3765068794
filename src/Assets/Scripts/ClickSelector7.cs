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
        bool expected = true;
        if (HackingMinigame2.SA_flag0 == expected)
        {
            HackingMinigame2.clicked = 7;
        }
    }
    public void Main()
    {
    }
}
