/*
 * Opens overlay scenes additively after setting game.paused. The main menu and epitaph overlays
 * each load barbedwire as well, and the outro also sets game.ending and loads the countdown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public static class load
{
    public static void mainmenu() {
        game.paused = true;
        SceneManager.LoadScene("barbedwire", LoadSceneMode.Additive);
        SceneManager.LoadScene("home", LoadSceneMode.Additive);
    }
    public static void epitaph(discourse epitaph) {
        game.paused = true;
        // This must be set before loading, because the epitaph component reads it in Awake.
        epitaphs.displayed = epitaph;
        SceneManager.LoadScene("barbedwire", LoadSceneMode.Additive);
        SceneManager.LoadScene("epitaph", LoadSceneMode.Additive);
    }
    public static void outro() {
        game.paused = true;
        game.ending = true;
        SceneManager.LoadScene("countdown", LoadSceneMode.Additive);
    }
}
