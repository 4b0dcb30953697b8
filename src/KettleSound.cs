/*
 * Plays the assigned kettle clip through this object's AudioSource and stops it on request. Start
 * fetches that source, so it must run before playKettle or stopKettle.
 */
using UnityEngine;

public class KettleSound : MonoBehaviour {

    private AudioSource audioSource;
    //kettle sounds
    public AudioClip kettleSound;

    // Use this for initialization
    public void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }

    //kettle sounds
    public void playKettle()
    {
        audioSource.clip = kettleSound;
        audioSource.Play();
    }
    public void stopKettle()
    {
        audioSource.Stop();
    }
}
