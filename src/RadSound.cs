/*
 * Plays the countSound clip through this object's AudioSource and stops it on request. Start
 * fetches that source, so both methods depend on Start having run.
 */
using UnityEngine;

public class RadSound : MonoBehaviour {

    private AudioSource audioSource;
    public AudioClip countSound;

    // Use this for initialization
    public void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }

    public void playRad()
    {
        audioSource.clip = countSound;
        audioSource.Play();
    }
    public void stopRad()
    {
        audioSource.Stop();
    }
}
