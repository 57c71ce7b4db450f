/*
 * Clicking this object's collider loads the scene at build index 2.
 */
using System;
using UnityEngine;

[Serializable]
public class startGameNight : MonoBehaviour
{
    public void  OnMouseDown (  )  {
        Application.LoadLevel(2);
    }
    
}
