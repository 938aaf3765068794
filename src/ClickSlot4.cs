using System;
using UnityEngine;

[Serializable]
public class ClickSlot4 : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        bool isActive = true;
        if (IntrusionController.SA_flag0 == isActive)
        {
            IntrusionController.clicked_AU = 4;
        }
    }

    public virtual void Main()
    {
    }
}
