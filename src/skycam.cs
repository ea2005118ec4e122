/*
 * Copies the player camera's rotation each frame, after mouse look has run.
 */
using UnityEngine;
using System;

[Serializable]
public class skycam : MonoBehaviour {
	public virtual void LateUpdate () {
		if(game.player) transform.rotation = game.cameraman.transform.rotation;
	}
}
