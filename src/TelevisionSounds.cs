/*
 * Plays one of four television clips on the AudioSource that Start fetches from this object,
 * picked by which playTellyN is called. There is no stop method, so a clip keeps playing until it
 * finishes or a later call assigns another clip.
 */
using UnityEngine;

public class TelevisionSounds : MonoBehaviour
{

    private AudioSource audioSource;
    //tv sounds
    public AudioClip tvSound1;
    public AudioClip tvSound2;
    public AudioClip tvSound3;
    public AudioClip tvSound4;

    // Use this for initialization
    public void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }

    /// <summary>
    /// Each call assigns the clip before Play, which replaces any television clip already on the
    /// source.
    /// </summary>
    public void playTelly1()
    {
        audioSource.clip = tvSound1;
        audioSource.Play();
    }
    public void playTelly2()
    {
        audioSource.clip = tvSound2;
        audioSource.Play();
    }
    public void playTelly3()
    {
        audioSource.clip = tvSound3;
        audioSource.Play();
    }
    public void playTelly4()
    {
        audioSource.clip = tvSound4;
        audioSource.Play();
    }
}
