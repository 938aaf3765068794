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
        bool expected = true;
        if (HackingMinigame2.SA_flag0 == expected)
        {
            HackingMinigame2.clicked = 5;
        }
    }
    public void Main()
    {
    }
}
