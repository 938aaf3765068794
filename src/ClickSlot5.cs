/*
 * Mouse presses on this object set IntrusionController.clicked_AU to 5, but only while SA_flag0 is
 * true.
 */
using System;
using UnityEngine;

[Serializable]
public class ClickSlot5 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        if (IntrusionController.SA_flag0)
        {
            IntrusionController.clicked_AU = 5;
        }
    }

    public virtual void Main()
    {
    }
}
