/*
 * Plays one of four record clips on the AudioSource found on this object in Start.
 */
using UnityEngine;

public class RecordSounds : MonoBehaviour {

    private AudioSource audioSource;
    //record sounds
    public AudioClip recSound1;
    public AudioClip recSound2;
    public AudioClip recSound3;
    public AudioClip recSound4;


    // Use this for initialization
    public void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }

    /// <summary>
    /// Each playRecordN method assigns its own clip and then calls Play, so choosing another record
    /// replaces whatever clip the shared source held.
    /// </summary>
    public void playRecord1()
    {
        audioSource.clip = recSound1;
        audioSource.Play();
    }
    public void playRecord2()
    {
        audioSource.clip = recSound2;
        audioSource.Play();
    }
    public void playRecord3()
    {
        audioSource.clip = recSound3;
        audioSource.Play();
    }
    public void playRecord4()
    {
        audioSource.clip = recSound4;
        audioSource.Play();
    }
    /// <summary>
    /// Despite its name, this method plays nothing: it stops whichever record clip is currently
    /// playing.
    /// </summary>
    public void playRecord0()
    {
        audioSource.Stop();
    }
}
