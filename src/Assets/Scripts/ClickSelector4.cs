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
        bool expected = true;
        if (HackingMinigame2.SA_flag0 == expected)
        {
            HackingMinigame2.clicked = 4;
        }
    }
    public void Main()
    {
    }
}
