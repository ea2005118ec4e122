/*
 * Startup script: sets screen and options, pushes the global shader colours, builds the epitaph
 * lists and resets the flags with the game paused, then loads the home and barbed wire scenes and
 * plays the anthem; Escape returns to the main menu once unpaused.
 */
using UnityEngine;
using System;

[Serializable]
public class master : MonoBehaviour {
	public virtual void Awake () {
		Screen.SetResolution(1600, 900, true);
		game.language = "english";
		game.postprocessing = true;
		game.allowaudio = true;
		
		style.setup();
		colors.shadering();
		
		epitaphs.createlist();
		game.started = false;
		game.paused = true;
		game.ending = false;
		
		UnityEngine.SceneManagement.SceneManager.LoadScene("home", UnityEngine.SceneManagement.LoadSceneMode.Additive);
		UnityEngine.SceneManagement.SceneManager.LoadScene("barbedwire", UnityEngine.SceneManagement.LoadSceneMode.Additive);
		
		sounder.marseillaise();
	}
	
	public virtual void Update () {
		if(game.paused) return;
		if(controls.esc()) load.mainmenu();
	}
	
	public virtual void OnGUI () {Cursor.visible = false;}
}
