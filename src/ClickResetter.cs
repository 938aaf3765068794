/*
 * Clicking this object sets HackingMinigame.clicked_AS to zero, but only while
 * HackingMinigame.SA_flag0 is true.
 */
using UnityEngine;

[System.Serializable]
public class ClickResetter : MonoBehaviour
{
    public ClickResetter()
    {
    }

    public void OnMouseDown()
    {
        if (HackingMinigame.SA_flag0)
        {
            HackingMinigame.clicked_AS = 0;
        }
    }
}
