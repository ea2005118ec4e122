using UnityEngine;
using System;

/// <summary>
/// The title menu. The action key starts a game when none is under way, else resumes it; left and
/// right choose the language, up and down turn the audio on and off.
/// </summary>
[Serializable]
public class home : MonoBehaviour {
	public virtual void Update () {
		if(controls.action()) {
			// After the outro the player is gone with the trenches, so a new game starts.
			if(!game.started && !game.player) UnityEngine.SceneManagement.SceneManager.LoadScene("loader", UnityEngine.SceneManagement.LoadSceneMode.Additive);
			unload.mainmenu(true);
		}
		if(controls.left()) game.language = "english";
		if(controls.right()) game.language = "italiano";
		if(controls.up()) game.allowaudio = true;
		if(controls.down()) game.allowaudio = false;
	}
	
	public virtual void OnGUI () {
		ui.bar(new writing("[enter] play    [left/right] english/italiano    [up/down] audio on/off", "[enter] gioca    [sinistra/destra] english/italiano    [su/giù] audio sì/no"));
	}
}
