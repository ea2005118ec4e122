using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using System;

#pragma warning disable 168 // variable declared but not used.
#pragma warning disable 219 // variable assigned but not used.
#pragma warning disable 414 // private field assigned but not used.

[Serializable]
public class soldier : MonoBehaviour {
	public bool spoken;
	public virtual void Awake () {
		// Registers the parent, like the officer. The list is reset to empty in the loader's
		// Awake.
		game.characters = (GameObject[])(RuntimeServices.AddArrays(typeof(GameObject), game.characters as System.Array, new GameObject[] { transform.parent.gameObject }));
		spoken = false;
	}
	
	public virtual void talkto () {
		// The discourse is removed from the shared list, so no two soldiers say the same line.
		discourse _discourse = random.@object(epitaphs.soldierdiscourses);
		epitaphs.soldierdiscourses = list.@remove(epitaphs.soldierdiscourses, _discourse);
		load.epitaph(_discourse); spoken = true;
	}
	
	public virtual void Update () {
		if(game.paused) return;
		// When the pool runs dry, all soldiers count as spoken.
		if(RuntimeServices.op_Equality(epitaphs.soldierdiscourses as System.Array, (new object[0] as System.Array))) spoken = true;
	}
	
	public virtual void Main () {}
}
