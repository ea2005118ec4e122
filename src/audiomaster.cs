/*
 * Holds the sound, music, battle and wind prefabs and the clip pools that sounder picks from. On
 * Awake it registers its object as game.audiocontroller, and each frame it sets the global
 * listener volume to 1 or 0 according to game.allowaudio.
 */
using UnityEngine;
using System;

[Serializable]
public class audiomaster : MonoBehaviour
{
    public GameObject sound;
    public GameObject music;
    public GameObject battlescene;
    public GameObject windsound;
    public AudioClip[] footsteps;
    public AudioClip[] jingles;
    public AudioClip[] rattles;
    public AudioClip[] explosions;
    public AudioClip[] crowcalls;
    public AudioClip[] dogbarks;
    public AudioClip[] clicks;
    public AudioClip[] writings;
    public AudioClip[] typewritings;
    public AudioClip[] typebells;
    /// <summary>
    /// This must run before any sounder call, because every sounder method finds this component
    /// through game.audiocontroller.
    /// </summary>
    public virtual void Awake()
    {
        game.audiocontroller = this.gameObject;
    }
    public virtual void Update()
    {
        if (game.allowaudio) {
            AudioListener.volume = 1f;
        } else {
            AudioListener.volume = 0;
        }
    }
}
