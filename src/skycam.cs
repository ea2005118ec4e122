using UnityEngine;
using System;

#pragma warning disable 168 // variable declared but not used.
#pragma warning disable 219 // variable assigned but not used.
#pragma warning disable 414 // private field assigned but not used.

[Serializable]
public class skycam : MonoBehaviour {
	/// <summary>
	/// LateUpdate, so it copies the camera rotation after the player has turned it this frame.
	/// </summary>
	public virtual void LateUpdate () {
		// Checks the player, not the camera, before reading the camera.
		if(game.player) transform.rotation = game.cameraman.transform.rotation;
	}
}
