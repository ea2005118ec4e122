/*
 * Typewriter telegram of orders in the chosen language: the first line types itself, each action
 * press while nothing is typing adds the next line with a bell, and a press after the last line
 * loads the outro.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class orders : MonoBehaviour {
	private string[] text;
	private string displayed;
	private int process;
	private bool iswriting;

	public virtual void Awake () {
		unload.everything();
		if(game.language == "english") text = epitaphs.orderstelegram.english;
		if(game.language == "italiano") text = epitaphs.orderstelegram.italiano;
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
				// The leading newline puts each later line under the text already shown.
				StartCoroutine (animate("\n" + text[process]));
				process ++;
				sounder.typebell();
			}
			else {
				load.outro();
				unload.order();
			}
		}
	}
	
	public virtual IEnumerator animate (string completetext) {
		for(int t =0; t<completetext.Length;) {
			iswriting = true;
			if(displayed == string.Empty) yield return new WaitForSeconds (0.5f);
			string charactertowrite = completetext[t++].ToString();
			displayed += charactertowrite;
			if(charactertowrite!=" ") {
				sounder.typewrite();
				// Spaces cost no time or sound; other characters wait a random time from 0.1 s up
				// to a bound that is itself drawn between 0.2 and 0.3 s.
				yield return new WaitForSeconds (UnityEngine.Random.Range(0.1f, UnityEngine.Random.Range(0.2f, 0.3f)));
			}
		}
		iswriting = false;
	}	
	
	public virtual void OnGUI () {ui.telegraph(displayed);}
}
