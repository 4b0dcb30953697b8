/*
 * Gathers the television, record and kettle clips onto a single AudioSource that Start fetches
 * from this object. Each play method assigns its clip and then calls Play, so starting any sound
 * replaces the one on the source. No method here stops playback; a clip runs until it ends or
 * another play call swaps it out.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    private AudioSource audioSource;
    //tv sounds
    public AudioClip tvSound1;
    public AudioClip tvSound2;
    public AudioClip tvSound3;
    public AudioClip tvSound4;
    //record sounds
    public AudioClip recSound1;
    public AudioClip recSound2;
    public AudioClip recSound3;
    public AudioClip recSound4;
    //kettle sounds
    public AudioClip kettleSound;

	// Use this for initialization
	public void Start()
	{
        audioSource = GetComponent<AudioSource>();
	}
    
	/// <summary>
	/// playTelly1 to playTelly4 map one-to-one onto tvSound1 to tvSound4.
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

    /// <summary>
    /// These record methods have the same play logic as RecordSounds, but this class has no
    /// matching stop method.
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
    /// The kettle shares the same source as the television and records here, so playing it cuts off
    /// either of them.
    /// </summary>
    public void playKettle()
    {
        audioSource.clip = kettleSound;
        audioSource.Play();
    }
}
