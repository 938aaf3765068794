/*
 * Main copies GameVars.FPS into Application.targetFrameRate, the frame rate Unity tries to run at.
 */
using System;
using UnityEngine;
[System.Serializable]
public class Money_Display : MonoBehaviour
{
    public TextMesh textMesh;
    public Money_Display()
    {
    }
    public void Update()
    {
    }
    public void Main()
    {
        Application.targetFrameRate = GameVars.FPS;
    }
}
