// The example's scenes: what each scene that the scripts load holds, as the engine's editor would have
// saved it, with blank placeholder art (clips with a name and a length, a material with a blank shader).
using System.Linq;
using UnityEngine;

public static class scenes
{
    public static void register()
    {
        host.register("first", first);
        host.register("home", single<home>);
        host.register("barbedwire", barbedwire);
        host.register("loader", single<loader>);
        host.register("intro", () => { });
        host.register("epitaph", single<epitaph>);
        host.register("orders", single<orders>);
        host.register("countdown", single<countdown>);
        host.register("outro", single<outro>);
        host.register("trenches", trenches);
        host.register("sky", sky);
    }

    /// <summary>Loaded at start and never unloaded; master's Awake loads the rest.</summary>
    private static void first()
    {
        audiomaster sounds = new GameObject("audiomaster").AddComponent<audiomaster>();
        sounds.footsteps = clips("footstep");
        sounds.jingles = clips("jingle");
        sounds.rattles = clips("rattle");
        sounds.explosions = clips("explosion");
        sounds.crowcalls = clips("crowcall");
        sounds.dogbarks = clips("dogbark");
        sounds.clicks = clips("click");
        sounds.writings = clips("writing");
        sounds.typewritings = clips("typewriting");
        sounds.typebells = clips("typebell");
        sounds.sound = prefab<soundclip>("sound", null);
        sounds.music = prefab<music>("music", clip("marseillaise", 120));
        sounds.battlescene = prefab<battlescene>("battlescene", clip("battle", 60));
        sounds.windsound = prefab<windloop>("windsound", clip("wind", 600));
        single<master>();
        single<toolbox>();
    }

    private static void barbedwire()
    {
        for (int i = -1; i <= 1; i++)
        {
            GameObject wire = new GameObject("wire");
            wire.tag = "wire";
            wire.transform.position = new Vector3(i * 3, 0, 2);
        }
        single<snapper>();
        for (int i = 0; i < 6; i++) single<particle>();
    }

    /// <summary>
    /// A hex grid of spots, 1.5 apart: the player in the middle; soldiers at (1.5, 2.6), (-1.5, -2.6)
    /// and (3, -2.6); officers at (4.5, 2.6), beside the captain, and (-4.5, -2.6); the chaplain at
    /// (-6, 0) and the captain at (6, 0).
    /// </summary>
    private static void trenches()
    {
        GameObject center = place("center", 0, 0);
        center.AddComponent<hexsnapper>();
        for (int i = -8; i <= 8; i++)
            for (int j = -3; j <= 3; j++)
                if ((i + j) % 2 == 0) place("spot", i, j);
        GameObject body = place("Player", 0, 0);
        body.transform.position = new Vector3(0.2f, 0, 0.3f);
        body.transform.localEulerAngles = new Vector3(0, 20, 0);
        GameObject camera = new GameObject("camera");
        camera.tag = "MainCamera";
        camera.transform.parent = body.transform;
        camera.AddComponent<Camera>();
        camera.AddComponent<c>();
        camera.AddComponent<effecter>().material = new Material(new Shader());
        body.AddComponent<player>();
        single<environment>();
        character<soldier>("man", 2, 2);
        character<soldier>("man", -2, -2);
        character<soldier>("man", 4, -2);
        character<officer>("officer", 6, 2);
        character<officer>("officer", -6, -2);
        character<chaplain>("chaplain", -8, 0);
        character<captain>("captain", 8, 0);
    }

    private static void sky()
    {
        single<sky>();
        GameObject camera = new GameObject("skycamera");
        camera.AddComponent<Camera>();
        camera.AddComponent<skycam>();
    }

    private static void single<T>() where T : Component, new()
    {
        new GameObject(typeof(T).Name).AddComponent<T>();
    }

    /// <summary>An object with that tag on the hex grid's column i and row j.</summary>
    private static GameObject place(string tag, int i, int j)
    {
        GameObject placed = new GameObject(tag);
        placed.tag = tag;
        placed.transform.position = new Vector3(i * 0.75f, 0, j * 1.299f);
        return placed;
    }

    /// <summary>The character stands on a spot; its script is on a child, as the scripts expect.</summary>
    private static void character<T>(string tag, int i, int j) where T : Component, new()
    {
        GameObject body = new GameObject(typeof(T).Name);
        body.transform.parent = place(tag, i, j).transform;
        body.AddComponent<T>();
    }

    private static AudioClip clip(string name, float seconds)
    {
        return AudioClip.Create(name, (int)(seconds * 1000), 1, 1000, false);
    }

    private static AudioClip[] clips(string name)
    {
        return Enumerable.Range(0, 3).Select(i => clip(name, 0.4f)).ToArray();
    }

    private static GameObject prefab<T>(string name, AudioClip played) where T : Component, new()
    {
        GameObject made = host.prefab(name);
        made.AddComponent<AudioSource>().clip = played;
        made.AddComponent<T>();
        return made;
    }
}
