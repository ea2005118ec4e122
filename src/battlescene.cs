/*
 * Plays its AudioSource on Start and fades it by 0.1 volume per second, so from full volume it
 * lasts about ten seconds. It destroys its own object when the volume reaches zero or the clip
 * stops, and the fade pauses while game.ending is set.
 */
using UnityEngine;
using System;

[Serializable]
public class battlescene : MonoBehaviour
{
    private AudioSource audiosource;
    public virtual void Awake()
    {
        audiosource = this.GetComponent<AudioSource>();
    }
    public virtual void Start()
    {
        audiosource.Play();
    }
    public virtual void Update()
    {
        if (game.ending) {
            return;
        }
        audiosource.volume -= 0.1f * Time.deltaTime;
        if (!(audiosource.volume > 0)) {
            audiosource.volume = 0;
        }
        if (audiosource.volume == 0) {
            UnityEngine.Object.Destroy(this.gameObject);
        } else if (!audiosource.isPlaying) {
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
