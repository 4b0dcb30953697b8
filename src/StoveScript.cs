using UnityEngine;

public class StoveScript : MonoBehaviour
{
    /// <summary>
    /// Only stored here; nothing in this class reads or writes it.
    /// </summary>
    public bool TeapotBoiling;
    

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
