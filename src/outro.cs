/*
 * Ending text typed in the chosen language, one line per action press; a newline character inside
 * a line clears the screen, clears the started and ending flags and starts a fade to black, after
 * which a final press reloads the home and barbed wire scenes with the anthem.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class outro : MonoBehaviour {
	private string[] text;
	private string displayed;
	private int process;
	private bool iswriting;
	private bool fading;
	private float timer;
	public virtual void Awake () {
		fading = false;
		timer = 0;
	}
	
	public virtual void Start () {
		if(game.language == "english") text = epitaphs.outro.english;
		if(game.language == "italiano") text = epitaphs.outro.italiano;
                displayed = string.Empty;
                process = 0;
                iswriting = false;
	}
	
	public virtual void Update () {	
		if(process == 0) {	
			StartCoroutine (animate(text[0]));
			process ++;
		}
		else if(controls.action() && !iswriting) {
			if (process < text.Length) {
				StartCoroutine (animate(text[process]));
				process ++;
			}
			else {
				// timer is capped at 1, so this waits for the fade to end, ten seconds after the
				// newline at 0.1 per second.
				if(timer<1) return;
				UnityEngine.SceneManagement.SceneManager.UnloadScene("barbedwire");
				sounder.marseillaise();
				UnityEngine.SceneManagement.SceneManager.LoadScene("home", UnityEngine.SceneManagement.LoadSceneMode.Additive);
				UnityEngine.SceneManagement.SceneManager.LoadScene("barbedwire", UnityEngine.SceneManagement.LoadSceneMode.Additive);
				UnityEngine.SceneManagement.SceneManager.UnloadScene("outro");
			}
		}
		else if(fading) {
			// The fade only advances on frames where the accepted action press above did not run.
			timer += Time.deltaTime*0.1f;
			if(timer > 1)timer = 1;
		}
	}
	
	public virtual IEnumerator animate (string completetext) {
		for(int t =0; t<completetext.Length;) {
			iswriting = true;
			if(displayed == string.Empty) yield return new WaitForSeconds (0.5f);
			string charactertowrite = completetext[t++].ToString();
			if(charactertowrite == "\n"){
				displayed = string.Empty;
				game.ending = false;
				game.started = false;
				fading = true;
			}
			else {
				displayed += charactertowrite;
				// Pauses shape the rhythm: 0.3 s after a comma, 0.1 s after a space, 0.025 s after
				// an apostrophe, and 0.05 s with a sound for any other character.
				if(charactertowrite == ",") yield return new WaitForSeconds (0.3f);
				else if(charactertowrite == " ") yield return new WaitForSeconds (0.1f);
				else if(charactertowrite == "'") yield return new WaitForSeconds (0.025f);
				else {
					sounder.write();
					yield return new WaitForSeconds (0.05f);
				}
			}
		}
		
		iswriting = false;
	}	
	
	public virtual void OnGUI () {if(timer > 0)ui.blackscreen(timer); ui.text(displayed);}
}
