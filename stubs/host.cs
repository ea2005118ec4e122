// Part of the stand-in for the Unity engine, not the engine: the host's side. It keeps the world, builds
// the scenes registered under their names, and runs one frame at a time with the keys and mouse axes
// of that frame, calling the scripts' messages as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

[assembly: InternalsVisibleTo("tests")]

public static class host
{
    /// <summary>The text labels drawn in the last frame.</summary>
    public static List<string> screen = new List<string>();
    /// <summary>The clips that started playing, by name, marked muted while the listener's volume is 0.</summary>
    public static List<string> played = new List<string>();
    internal static List<UnityEngine.Object> pending = new List<UnityEngine.Object>();
    internal static List<scene> loaded = new List<scene>();
    internal static scene building;
    private static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
    private static List<coroutine> coroutines = new List<coroutine>();
    private static int frames;

    public static void register(string sceneName, Action build)
    {
        scenes[sceneName] = build;
    }

    /// <summary>An empty world at time 0, in play or in edit mode; registered scenes are forgotten.</summary>
    public static void reset(bool playing)
    {
        foreach (GameObject found in objects()) found.destroyed = true;
        screen.Clear();
        played.Clear();
        pending.Clear();
        loaded.Clear();
        scenes.Clear();
        coroutines.Clear();
        Shader.globals.Clear();
        building = null;
        frames = 0;
        Time.time = 0;
        Time.deltaTime = 0;
        Input.held.Clear();
        UnityEngine.Random.generator = new System.Random(1);
        Application.isPlaying = playing;
        SystemInfo.supportsImageEffects = true;
        AudioListener.volume = 1;
    }

    /// <summary>One frame: Start, Update, coroutines, LateUpdate, OnGUI, then destruction and playback.</summary>
    public static void frame(float seconds, KeyCode[] keys, bool down, float mousex, float mousey)
    {
        frames++;
        Time.deltaTime = seconds;
        Time.time += seconds;
        Input.held = new HashSet<KeyCode>(keys);
        Input.down = down;
        Input.mousex = mousex;
        Input.mousey = mousey;
        foreach (MonoBehaviour behaviour in running())
        {
            if (behaviour.started) continue;
            behaviour.started = true;
            send(behaviour, "Start");
        }
        foreach (MonoBehaviour behaviour in running().Where(behaviour => behaviour.started)) send(behaviour, "Update");
        foreach (coroutine routine in coroutines.ToArray())
        {
            if (!routine.owner) coroutines.Remove(routine);
            else if (routine.frame < frames && routine.wake <= Time.time) step(routine);
        }
        foreach (MonoBehaviour behaviour in running().Where(behaviour => behaviour.started)) send(behaviour, "LateUpdate");
        screen.Clear();
        // OnGUI is called once a frame here; Unity may call it several times a frame, once for
        // each GUI event.
        foreach (MonoBehaviour behaviour in running().Where(behaviour => behaviour.started)) send(behaviour, "OnGUI");
        foreach (UnityEngine.Object target in pending.ToArray()) destroy(target);
        pending.Clear();
        loaded.RemoveAll(found => found.unloading);
        foreach (AudioSource source in objects().SelectMany(found => found.components).OfType<AudioSource>()) source.played += seconds;
    }

    /// <summary>A prefab: an object outside every scene, for Instantiate to clone.</summary>
    public static GameObject prefab(string name)
    {
        return new GameObject(name, null);
    }

    internal static scene current()
    {
        if (building != null) return building;
        if (loaded.Count == 0) loaded.Add(new scene { name = "" });
        return loaded[0];
    }

    internal static IEnumerable<GameObject> objects()
    {
        return loaded.SelectMany(found => found.objects).Where(found => found).ToArray();
    }

    private static MonoBehaviour[] running()
    {
        return objects().SelectMany(found => found.components).OfType<MonoBehaviour>()
            .Where(behaviour => behaviour && behaviour.enabled && runs(behaviour)).ToArray();
    }

    private static bool runs(Component component)
    {
        // ExecuteInEditMode scripts update every frame here, whereas Unity calls their Update in
        // edit mode only when something in the scene changes.
        return Application.isPlaying || component.GetType().IsDefined(typeof(ExecuteInEditMode), true);
    }

    /// <summary>
    /// This finishes at once, inside the caller's frame, and never unloads other scenes; Unity's
    /// LoadScene completes in the next frame and, in Single mode, unloads the rest.
    /// </summary>
    internal static void load(string sceneName)
    {
        scene loading = new scene { name = sceneName };
        loaded.Add(loading);
        scene outer = building;
        building = loading;
        scenes[sceneName]();
        building = outer;
        foreach (Component component in loading.objects.SelectMany(found => found.components).ToArray()) awake(component);
    }

    internal static void unload(string sceneName)
    {
        foreach (scene found in loaded.Where(found => found.name == sceneName && !found.unloading))
        {
            found.unloading = true;
            pending.AddRange(found.objects);
        }
    }

    internal static void awake(Component component)
    {
        if (component.awoken || !runs(component)) return;
        component.awoken = true;
        send(component, "Awake");
    }

    internal static void send(Component component, string method)
    {
        MethodInfo message = component.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
        // A Start written as an IEnumerator is invoked but its enumerator is dropped, so its body
        // never runs; Unity would run it as a coroutine.
        if (message != null) message.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    internal static void step(coroutine routine)
    {
        routine.frame = frames;
        if (!routine.routine.MoveNext())
        {
            coroutines.Remove(routine);
            return;
        }
        WaitForSeconds wait = routine.routine.Current as WaitForSeconds;
        routine.wake = Time.time + (wait == null ? 0 : wait.seconds);
        if (!coroutines.Contains(routine)) coroutines.Add(routine);
    }

    /// <summary>
    /// No OnDisable or OnDestroy is sent, though Unity calls both on the behaviours it destroys.
    /// </summary>
    private static void destroy(UnityEngine.Object target)
    {
        target.destroyed = true;
        Component component = target as Component;
        if (component != null) component.gameObject.components.Remove(component);
        GameObject gone = target as GameObject;
        if (gone == null) return;
        foreach (Component part in gone.components) part.destroyed = true;
        foreach (Transform child in gone.transform.children) destroy(child.gameObject);
        if (gone.scene != null) gone.scene.objects.Remove(gone);
    }
}
