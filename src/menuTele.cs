/*
 * Each frame, pressing the M key loads the scene at build index 0.
 */
using System;
using UnityEngine;

[Serializable]
public class menuTele : MonoBehaviour
{
    public void  Start (  )  {
    }
    
    public void  Update (  )  {
        if ( Input.GetKeyDown("m") )  {
        Application.LoadLevel(0);
        }
        
    }
    
}
