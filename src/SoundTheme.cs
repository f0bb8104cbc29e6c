/*
 * Keeps a single music player alive across scenes: the first instance persists, and any later
 * duplicate destroys itself in Awake. The static calls act on its AudioSource and do nothing while
 * no instance exists. SetPlay starts playback only when nothing is playing, so it never restarts a
 * running track.
 */
using UnityEngine;

public class SoundTheme : MonoBehaviour
{
    public static SoundTheme I;
    void Awake()
    {
        if (I != null)
        {
            Destroy(gameObject);
            return;
        }
        I = this;
        DontDestroyOnLoad(gameObject);
    }
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public static void SetPause()
    {
        if (I != null)
            I.GetComponent<AudioSource>().Pause();
    }
    public static void SetStop()
    {
        if (I != null)
            I.GetComponent<AudioSource>().Stop();
    }
    public static void SetPlay()
    {
        if (I != null)
        {
            AudioSource auso = I.GetComponent<AudioSource>();
            if (!auso.isPlaying)
                auso.Play();
        }
    }
}
