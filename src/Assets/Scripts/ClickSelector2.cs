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
        bool expected = true;
        if (HackingMinigame2.SA_flag0 == expected)
        {
            HackingMinigame2.clicked = 2;
        }
    }
    public void Main()
    {
    }
}
