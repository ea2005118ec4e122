/*
 * Gives the sky object a random orientation at start, then turns it one degree per second on each
 * axis, adding on y and x and subtracting on z.
 */
using UnityEngine;
using System;

[Serializable]
public class sky : MonoBehaviour {

	public virtual void Start () {
		// Each axis is written through a copy of the Euler angles, because a component of the
		// returned struct cannot be assigned directly.
		var vector = transform.localEulerAngles; vector.y = random.angle(); transform.localEulerAngles = vector;
		var vector2 = transform.localEulerAngles; vector2.z = random.angle();transform.localEulerAngles = vector2;
		var vector3 = transform.localEulerAngles; vector3.x = random.angle();transform.localEulerAngles = vector3;
	}
	
	public virtual void Update () {
		var vector = transform.localEulerAngles; vector.y = transform.localEulerAngles.y+Time.deltaTime; transform.localEulerAngles = vector;
		var vector2 = transform.localEulerAngles; vector2.z = transform.localEulerAngles.z-Time.deltaTime;transform.localEulerAngles = vector2;
		var vector3 = transform.localEulerAngles; vector3.x = transform.localEulerAngles.x+Time.deltaTime;transform.localEulerAngles = vector3;
	}
}
