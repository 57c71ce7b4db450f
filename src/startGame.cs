/*
 * Clicking this object's collider loads the scene at build index 1.
 */
using System;
using UnityEngine;

[Serializable]
public class startGame : MonoBehaviour
{
    public void  OnMouseDown (  )  {
        Application.LoadLevel(1);
    }
    
}
