/*
 * Mouse presses on this object set IntrusionController.clicked_AU to 7, but only while SA_flag0 is
 * true.
 */
using System;
using UnityEngine;

[Serializable]
public class ClickSlot7 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        if (IntrusionController.SA_flag0)
        {
            IntrusionController.clicked_AU = 7;
        }
    }

    public virtual void Main()
    {
    }
}
