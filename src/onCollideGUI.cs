/*
 * Keeps the try-again object hidden from startup until this body collides with an obstacle-tagged
 * object, then reveals it and plays the attached AudioSource.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class onCollideGUI : MonoBehaviour
{
    public GameObject tryAgainGUI;
    public AudioClip hitSound;
    public void  Start (  )  {
        tryAgainGUI.active = false;
    }
    
    public void  OnCollisionEnter ( Collision coll  )  {
        if ( RuntimeServices.EqualityOperator(coll.gameObject.tag, "obstacle") )  {
        tryAgainGUI.active = true;
        audio.Play();
        }
        
    }
    
}
