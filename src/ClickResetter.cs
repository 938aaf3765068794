using UnityEngine;

[System.Serializable]
public class ClickResetter : MonoBehaviour
{
    public ClickResetter()
    {
    }

    public void OnMouseDown()
    {
        var flagSet = true;
        if (HackingMinigame.SA_flag0 == flagSet)
        {
            HackingMinigame.clicked_AS = 0;
        }
    }
}
