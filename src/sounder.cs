/*
 * Front end for all game sounds. Each effect method picks a random clip from its pool on the
 * audiomaster found through game.audiocontroller, and passes it to playclip. playclip instantiates
 * the sound prefab and gives it that clip. The music, battle and wind methods instantiate their
 * own prefabs directly.
 */
using UnityEngine;
using System;

public static class sounder
{
    /// <summary>
    /// While game.allowaudio is false nothing is created, so muted sounds are dropped, not queued.
    /// This method only sets the clip, and the prefab's components decide when it plays and is
    /// removed.
    /// </summary>
    public static void playclip(AudioClip clip)
    {
        if (!game.allowaudio) {
            return;
        }
        GameObject soundobject = UnityEngine.Object.Instantiate(game.audiocontroller.GetComponent<audiomaster>().sound, Vector3.zero, Quaternion.identity);
        soundobject.GetComponent<AudioSource>().clip = clip;
    }
    public static void explosion()
    {
        // Every pool must be non-empty, because random.@object indexes it directly.
        AudioClip clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().explosions);
        playclip(clip);
    }
    public static void crowcall()
    {
        AudioClip clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().crowcalls);
        playclip(clip);
    }
    public static void dogbark()
    {
        AudioClip clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().dogbarks);
        playclip(clip);
    }
    /// <summary>
    /// A footstep plays three clips at once: a step, a jingle and a rattle, each chosen separately.
    /// </summary>
    public static void footstep()
    {
        AudioClip clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().footsteps);
        playclip(clip);
        clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().jingles);
        playclip(clip);
        clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().rattles);
        playclip(clip);
    }
    public static void mouseclick()
    {
        AudioClip clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().clicks);
        playclip(clip);
    }
    public static void write()
    {
        AudioClip clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().writings);
        playclip(clip);
    }
    public static void typewrite()
    {
        AudioClip clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().typewritings);
        playclip(clip);
    }
    public static void typebell()
    {
        AudioClip clip = random.@object(game.audiocontroller.GetComponent<audiomaster>().typebells);
        playclip(clip);
    }
    /// <summary>
    /// These prefab methods do not check game.allowaudio. Their output is still silenced, because
    /// audiomaster sets the listener volume to 0 when audio is off.
    /// </summary>
    public static void marseillaise()
    {
        UnityEngine.Object.Instantiate(game.audiocontroller.GetComponent<audiomaster>().music, Vector3.zero, Quaternion.identity);
    }
    public static void battlesounds()
    {
        UnityEngine.Object.Instantiate(game.audiocontroller.GetComponent<audiomaster>().battlescene, Vector3.zero, Quaternion.identity);
    }
    public static void windloop()
    {
        UnityEngine.Object.Instantiate(game.audiocontroller.GetComponent<audiomaster>().windsound, Vector3.zero, Quaternion.identity);
    }
}
