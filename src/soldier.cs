/*
 * Soldier character: registers its parent object and on talkto plays a random soldier discourse
 * removed from the shared pool, so none repeats; once the pool empties, every soldier counts as
 * spoken.
 */
using UnityEngine;
using System.Linq;
using System;

[Serializable]
public class soldier : MonoBehaviour {
	public bool spoken;
	public virtual void Awake () {
		game.characters = game.characters.Concat(new GameObject[] { transform.parent.gameObject }).ToArray();
		spoken = false;
	}
	
	public virtual void talkto () {
		discourse _discourse = random.@object(epitaphs.soldierdiscourses);
		epitaphs.soldierdiscourses = list.remove(epitaphs.soldierdiscourses, _discourse);
		load.epitaph(_discourse); spoken = true;
	}
	
	public virtual void Update () {
		if(game.paused) return;
		if(epitaphs.soldierdiscourses.Length == 0) spoken = true;
	}
}
