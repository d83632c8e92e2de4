/*
 * Plays the AudioSource attached to the same GameObject when playClickSound is called.
 */
using UnityEngine;

public class audio : MonoBehaviour
{  
    public void playClickSound()
    {
        GetComponent<AudioSource>().Play();
    }
}
