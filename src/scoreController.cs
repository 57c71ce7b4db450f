/*
 * Scores a point and plays a sound for each trigger-tagged collider entered, shows the score every
 * frame, and keeps the best score in PlayerPrefs. Hitting an obstacle-tagged object reveals the
 * death camera and best-score text, and R reloads scene index 1.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class scoreController : MonoBehaviour
{
    public int score = 0;
    public GUIText scoreGUI;
    public  AudioSource sound;
    public GUIText highScoreGUI;
    public GameObject deathCam;
    public void  Start (  )  {
        deathCam.active = false;
        highScoreGUI.active = false;
        Component[]  audios = GetComponents(typeof(AudioSource));
        // Takes the second AudioSource on this object, so at least two must be attached or this
        // throws.
        sound = (AudioSource) audios[1];
    }
    
    public void  Awake (  )  {
        // A missing key reads as 0, and the text is set only here, so it shows the best score from
        // before this run.
        highScoreGUI.text = "Best Score: " + PlayerPrefs.GetInt("highScore");
    }
    
    public void  Update (  )  {
        // With a stored best of 5, reaching score 6 writes 6 immediately.
        if ( (score > PlayerPrefs.GetInt("highScore")) )  {
        PlayerPrefs.SetInt("highScore", score);
        }
        
        if ( Input.GetKeyDown("r") )  {
        Application.LoadLevel(1);
        highScoreGUI.active = false;
        deathCam.active = false;
        }
        
        scoreGUI.text = "" + score;
    }
    
    public void  OnTriggerEnter ( Collider other  )  {
        if ( (RuntimeServices.EqualityOperator(other.collider.tag, "trigger")) )  {
        score += 1;
        sound.Play();
        }
        
    }
    
    public void  OnCollisionEnter ( Collision coll  )  {
        if ( (RuntimeServices.EqualityOperator(coll.gameObject.tag, "obstacle")) )  {
        deathCam.active = true;
        highScoreGUI.active = true;
        }
        
    }
    
}
