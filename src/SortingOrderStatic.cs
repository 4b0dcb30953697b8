/*
 * Gives a static sprite a draw order based on its height once, in Start. While a Player-tagged
 * collider is inside its trigger, the sprite turns partly transparent.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class SortingOrderStatic : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Lower sprites draw on top: y = 2 gives order -10, and y = -1 gives 5. The int cast
        // truncates, so y = 0.3 gives 1.5, which becomes 1 and then order -1.
        GetComponent<SpriteRenderer>().sortingOrder = -(int)(transform.position.y * 5);
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            Color color = this.gameObject.GetComponent<SpriteRenderer>().color;
            // Only alpha is changed, so the sprite's existing tint is kept while the player stands
            // behind it.
            color.a = 0.45f;
            this.gameObject.GetComponent<SpriteRenderer>().color = color;
        }
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            Color color = this.gameObject.GetComponent<SpriteRenderer>().color;
            // Alpha is reset to fully opaque rather than to the value it had before entering.
            color.a = 1f;
            this.gameObject.GetComponent<SpriteRenderer>().color = color;
        }
    }
}
