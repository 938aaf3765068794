using System;
using UnityEngine;

[Serializable]
public class ClickResetter2 : MonoBehaviour
{
    public ClickResetter2()
        : base()
    {
    }

    public virtual void OnMouseDown()
    {
        bool flag = true;

        if (HackTargetScreen.SA_flag0 == flag)
        {
            HackTargetScreen.clicked_EU = 0;
        }
    }
}
