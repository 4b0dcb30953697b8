/*
 * Loads the scene named in nextScene one second after either interact button is pressed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class changeSceneScript : MonoBehaviour {

    public string nextScene;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Every press starts its own coroutine. Pressing again within the second therefore
        // schedules another load of the same scene.
        if (Input.GetButtonDown("Interact 1") || Input.GetButtonDown("Interact 2"))
        {
            Debug.Log("hey changing");
            StartCoroutine(loadNextScene());

        }
    }

    IEnumerator loadNextScene()
    {
        // The one-second delay uses scaled game time.
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene(nextScene);

    }
}
