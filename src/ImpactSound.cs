using System;
using UnityEngine;

/// <summary>
/// Needs an AudioSource on this object; the clip plays on hard enough hits.
/// </summary>
[Serializable]
public class ImpactSound : MonoBehaviour
{
    public AudioClip impact;
    private bool stayPlayed;
    public void  OnCollisionEnter ( Collision collision  )  {
        stayPlayed = false;
        if ( collision.relativeVelocity.magnitude >= 2 )  {
        audio.PlayOneShot(impact);
        }
        
    }
    
    public void  OnCollisionStay ( Collision collision  )  {
        // Fires every physics step while touching; the clip plays once a contact, at speeds of 1.5 or more.
        if ( collision.relativeVelocity.magnitude >= 1.5f && !stayPlayed )  {
        stayPlayed = true;
        audio.PlayOneShot(impact);
        }
        
    }
    
}
