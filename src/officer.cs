/*
 * Officer character: registers its parent object, tells one random officer discourse, and counts
 * as spoken when the discourse pool runs dry or it stands within 7.5 units of the captain.
 */
using UnityEngine;
using System.Linq;
using System;

[Serializable]
public class officer : MonoBehaviour {
	public bool spoken;
	public virtual void Awake () {
		game.characters = game.characters.Concat(new GameObject[] { transform.parent.gameObject }).ToArray();
		spoken = false;
	}
	
	public virtual void talkto () {
		discourse _discourse = random.@object(epitaphs.officerdiscourses);
		epitaphs.officerdiscourses = list.remove(epitaphs.officerdiscourses, _discourse);
		load.epitaph(_discourse); spoken = true;
	}
	
	public virtual void Update () {
		if(game.paused) return;
		if(epitaphs.officerdiscourses.Length == 0) spoken = true;
		if(math.distance(gameObject, game.captain) < 7.5f) spoken = true;
	}
}
