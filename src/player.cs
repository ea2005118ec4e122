/*
 * First-person player: mouse look turns the body and tilts the camera, movement keys walk toward
 * spot markers at a speed that rises when heading where the camera looks, with head bob and
 * footsteps, and the action key talks to nearby characters.
 */
using UnityEngine;
using System.Linq;
using System;

[Serializable]
public class player : MonoBehaviour {
	private float cycle;
	private Vector3 headintention;
	
	public virtual void Awake () {
		game.player = gameObject;
		game.cameraman = Camera.main.gameObject;
		headintention = Vector3.zero;
		var vector = transform.position; vector.y = 3; transform.position = vector;
		cycle = 0;
	}
	
	public virtual void Update () {
		if(game.paused) return;
		looking();
		movement();
		if(controls.action()) talk();
		
		var vector = transform.position; vector.y = 3; transform.position = vector;
	}

	public virtual void looking () {
		var vector = transform.localEulerAngles; vector.y =transform.localEulerAngles.y+(Input.GetAxis("Mouse X")*0.8f);transform.localEulerAngles = vector;
		var vector2 = game.cameraman.transform.localEulerAngles; vector2.x =game.cameraman.transform.localEulerAngles.x-(Input.GetAxis("Mouse Y")*0.8f); game.cameraman.transform.localEulerAngles = vector2;
		var vector3 = game.cameraman.transform.localEulerAngles; vector3.x =math.clampangle(game.cameraman.transform.localEulerAngles.x,-45, 45); game.cameraman.transform.localEulerAngles = vector3;
		// The maximum step is deltaTime times the remaining distance, so each frame the camera
		// covers that fraction of the gap and eases toward the head offset.
		game.cameraman.transform.localPosition =Vector3.MoveTowards(game.cameraman.transform.localPosition, headintention, Time.deltaTime*Vector3.Distance(headintention, game.cameraman.transform.localPosition));
	}
	
	public virtual void movement () {
		bool process = false;
		Vector3 plusvector = Vector3.zero;
		// Cleared every frame so the head returns to rest unless move calls headbob.
		headintention = Vector3.zero;
		if(controls.up()) {plusvector += transform.forward; process = true;}
		if(controls.down()) {plusvector -= transform.forward; process = true;}
		if(controls.right()) {plusvector += transform.right; process = true;}
		if(controls.left()) {plusvector -= transform.right; process = true;}
		if(process) move(plusvector.normalized);
	}
	
	public virtual void move (Vector3 direction) {
		Vector3 zeroedself = new Vector3(transform.position.x, 0, transform.position.z);
		// The target is the spot find.closest picks for a point one unit away in the input
		// direction, all on the ground plane.
		Vector3 zeroedtarget = find.closest(zeroedself + direction, game.spots).transform.position;
		// ratio is 1 when the spot lies along the camera's forward and 0 when directly behind; a
		// spot 90 degrees aside gives 0.5, a base speed of 1.5, and after the 10 percent sine
		// blend a speed between 1.25 and 1.45.
		float ratio = 1-(Vector3.Angle(Camera.main.transform.forward, zeroedtarget-zeroedself)/180);
		float speed = Mathf.Lerp(1, 2, ratio);
		speed = speed*0.9f+0.1f*Mathf.Sin(Time.time*(5+ratio*2.5f));
		transform.position =Vector3.MoveTowards(zeroedself, zeroedtarget, speed*Time.deltaTime);
		var vector = transform.position; vector.y =3; transform.position = vector;
		// No bob or footsteps when the chosen spot matches the starting ground position.
		if(math.equivalent(zeroedtarget, zeroedself)) return;
		headbob(ratio);
		footstepping(ratio);
	}
	
	public virtual void headbob (float ratio) {headintention = new Vector3((0.1f*Mathf.Sin (Time.time*(5+ratio*2.5f))), (-0.1f), 0.1f);}
	
	public virtual void footstepping (float ratio) {
		// A footstep plays when cycle passes 1: every two thirds of a second at ratio 0, every
		// half second at ratio 1.
		cycle += Time.deltaTime*(1.5f+ratio*0.5f);
		if(cycle>1) {
			cycle = 0;
			sounder.footstep();
		}
	}

	/// <summary>
	/// Talks to the nearest character within 2 units on the ground. Who has spoken says nothing, and
	/// the captain answers only once every soldier and officer has spoken.
	/// </summary>
	public virtual void talk () {
		Vector3 zeroedself = new Vector3(transform.position.x, 0, transform.position.z);
		GameObject nearest = find.closest(zeroedself, game.characters.Concat(new GameObject[] { game.chaplain, game.captain }).ToArray());
		if(Vector3.Distance(zeroedself, new Vector3(nearest.transform.position.x, 0, nearest.transform.position.z)) > 2) return;
		if(nearest == game.captain) {
			for(int i = 0; i < game.characters.Length; i++) if(!spoken(game.characters[i])) return;
		}
		else if(spoken(nearest)) return;
		nearest.BroadcastMessage("talkto");
	}
	
	// The character's script, and its spoken flag, is on the registered object's child.
	public virtual bool spoken (GameObject character) {
		soldier _soldier = character.GetComponentInChildren<soldier>();
		officer _officer = character.GetComponentInChildren<officer>();
		chaplain _chaplain = character.GetComponentInChildren<chaplain>();
		return (_soldier && _soldier.spoken) || (_officer && _officer.spoken) || (_chaplain && _chaplain.spoken);
	}
}
