/*
 * Runs a five-step countdown with the game paused. Update calls process once per second to advance
 * progress, and OnGUI shows the matching English or Italian line. At step 5 it waits for an action
 * key, then loads the outro scene and unloads itself.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

[Serializable]
public class countdown : MonoBehaviour
{
    private int progress;
    private float waiting;
    public virtual void Start()
    {
        progress = 0;
        waiting = 0;
        game.paused = true;
    }
    public virtual void Update()
    {
        // Once at step 5 the timer stops, and only an action press leaves the countdown.
        if (progress == 5) {
            if (!controls.action()) {
                return;
            }
            SceneManager.LoadScene("outro", LoadSceneMode.Additive);
            SceneManager.UnloadScene("countdown");
        } else {
            waiting += Time.deltaTime;
            // Progress moves at most one step per frame. Resetting to 0 drops any time past one
            // second, so a long frame still advances only once.
            if (waiting > 1) {
                this.process();
                waiting = 0;
            }
        }
    }
    public virtual void process()
    {
        if (progress == 0) {
            ++progress;
        } else if (progress == 1) {
            ++progress;
        } else if (progress == 2) {
            ++progress;
        } else if (progress == 3) {
            // Battle sounds start as the display changes from "minus two" to "minus one".
            ++progress;
            sounder.battlesounds();
        } else if (progress == 4) {
            ++progress;
        }
    }
    public virtual void OnGUI()
    {
        // progress only ever holds 0 to 5, so one branch below always sets text before ui.bar
        // receives it.
        writing text = null;
        if (progress == 0) {
            text = new writing("minus five...", "meno cinque...");
        }
        if (progress == 1) {
            text = new writing("minus four...", "meno quattro...");
        }
        if (progress == 2) {
            text = new writing("minus three...", "meno tre...");
        }
        if (progress == 3) {
            text = new writing("minus two...", "meno due...");
        }
        if (progress == 4) {
            text = new writing("minus one...", "meno uno...");
        }
        if (progress == 5) {
            text = new writing("press [enter] to continue", "premi [enter] per continuare");
        }
        ui.bar(text);
    }
}
