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
        bool expected = true;
        if (HackingMinigame2.SA_flag0 == expected)
        {
            HackingMinigame2.clicked = 3;
        }
    }
    public void Main()
    {
    }
}
