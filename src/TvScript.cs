/*
 * Holds a channel number, starting at 1, and keeps it from going above 4 each frame.
 */
using UnityEngine;

public class TvScript : MonoBehaviour
{
    public int Channel = 1;

    void Update()
    {
        // Only values above 4 wrap, back to 1: a channel of 5 becomes 1. Zero or negative values
        // are left unchanged.
        if (Channel > 4)
        {
            Channel = 1;
        }

        if (Channel == 1)
        {
        }
        else if (Channel == 2)
        {
        }
        else if (Channel == 3)
        {
        }
        else if (Channel == 4)
        {
        }
    }
}
