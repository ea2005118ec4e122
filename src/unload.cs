/*
 * Counterparts of load: each unloads its overlay scene, and barbedwire if asked, then forces a
 * garbage collection. mainmenu and epitaph also clear game.paused. order leaves game.paused
 * unchanged. everything unloads the trenches and sky scenes and calls epitaphs.createlist.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class unload
{
    public static void mainmenu(bool unloadwire) {
        game.paused = false;
        SceneManager.UnloadScene("home");
        // Passing false leaves barbedwire loaded.
        if (unloadwire) {
            SceneManager.UnloadScene("barbedwire");
        }
        GC.Collect();
    }
    public static void epitaph(bool unloadwire) {
        game.paused = false;
        SceneManager.UnloadScene("epitaph");
        if (unloadwire) {
            SceneManager.UnloadScene("barbedwire");
        }
        GC.Collect();
    }
    public static void order() {
        SceneManager.UnloadScene("orders");
        GC.Collect();
    }
    public static void everything() {
        SceneManager.UnloadScene("trenches");
        SceneManager.UnloadScene("sky");
        epitaphs.createlist();
        GC.Collect();
    }
}
