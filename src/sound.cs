/*
 * Plays the AudioSource attached to this object each time the space key is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class sound : MonoBehaviour
{
    public AudioClip a;
    public void  Start (  )  {
    }
    
    public void  Update (  )  {
        if ( Input.GetKeyDown("space") )  {
        audio.Play();
        }
        
    }
    
}
