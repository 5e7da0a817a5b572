/*
 * Counts watched videos: each VideoWatched call adds one to videosWatched.
 */
using UnityEngine;

public class Game : MonoBehaviour
{
    public int videosWatched;

    public void VideoWatched()
    {
        videosWatched++;
    }
}
