/*
 * Loading screen: loads the trenches and sky scenes, then after five seconds waits for the action
 * key to start the intro and the wind, set the started flag that fades the music, and remove its
 * own scene.
 */
using UnityEngine;
using System;

[Serializable]
public class loader : MonoBehaviour {
	private float timer;
	public virtual void Awake () {
		// Reset before the trench scene loads, because each soldier and officer Awake appends its
		// parent onto this array.
		game.characters = new GameObject[0];
		UnityEngine.SceneManagement.SceneManager.LoadScene("trenches", UnityEngine.SceneManagement.LoadSceneMode.Additive);
		UnityEngine.SceneManagement.SceneManager.LoadScene("sky", UnityEngine.SceneManagement.LoadSceneMode.Additive);
		timer = 0;
	}
	
	public virtual void Start () {game.spots = tagging.getassets("spot");}
	
	public virtual void Update () {
		timer += Time.deltaTime;
		
		if(timer > 5) {
			if(!controls.action()) return;
			UnityEngine.SceneManagement.SceneManager.LoadScene("intro", UnityEngine.SceneManagement.LoadSceneMode.Additive);
			sounder.windloop();
			game.started = true;
			UnityEngine.SceneManagement.SceneManager.UnloadScene("loader");
		}
	}
	
	public virtual void OnGUI () {
		if(timer > 5) ui.bar(new writing("press [enter] to continue","premi [enter] per continuare"));
		else ui.bar(new writing("loading...","caricamento..."));
	}
}
