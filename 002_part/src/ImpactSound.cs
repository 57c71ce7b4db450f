using System;
using UnityEngine;

/// <summary>
/// Needs an AudioSource on this object; the clip plays on hard enough hits.
/// </summary>
[Serializable]
public class ImpactSound : MonoBehaviour
{
    public AudioClip impact;
    public void  OnCollisionEnter ( Collision collision  )  {
        if ( collision.relativeVelocity.magnitude >= 2 )  {
        audio.PlayOneShot(impact);
        }
        
    }
    
    public void  OnCollisionStay ( Collision collision  )  {
        // Fires every physics step while touching, so the clip repeats at speeds of 1.5 or more.
        if ( collision.relativeVelocity.magnitude >= 1.5f )  {
        audio.PlayOneShot(impact);
        }
        
    }
    
}
