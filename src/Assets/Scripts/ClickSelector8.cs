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
        bool expected = true;
        if (HackingMinigame2.SA_flag0 == expected)
        {
            HackingMinigame2.clicked = 8;
        }
    }
    public void Main()
    {
    }
}
