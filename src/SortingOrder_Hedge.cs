using UnityEngine;

public class SortingOrder_Hedge : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Same rule as SortingOrderStatic, set once: y 2.3 gives order -11.
        GetComponent<SpriteRenderer>().sortingOrder = -(int)(transform.position.y * 5);
    }
}
