using System;
using UnityEngine;

[Serializable]
public class ClickResetter2 : MonoBehaviour
{
    public ClickResetter2()
        : base()
    {
    }

    /// <summary>
    /// Unity calls this when the mouse is pressed over this object's collider.
    /// </summary>
    public virtual void OnMouseDown()
    {

        // While the flag is unset, a click leaves the shared static value unchanged.
        if (HackTargetScreen.SA_flag0)
        {
            HackTargetScreen.clicked_EU = 0;
        }
    }
}
