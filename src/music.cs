/*
 * Plays its clip at start and, once game.started is set, fades it by 0.1 volume per second, so
 * full volume reaches silence in ten seconds, then destroys its object.
 */
using UnityEngine;
using System;

[Serializable]
public class music : MonoBehaviour {
	private AudioSource audiosource;
	
	public virtual void Awake () {audiosource = GetComponent<AudioSource>();}
	
	public virtual void Start () {
		audiosource.Play();
	}
	
	public virtual void Update () {
		if(!game.started) return;
		
		
		audiosource.volume -= (0.1f*Time.deltaTime);
		if(audiosource.volume<0) audiosource.volume = 0;
		if(audiosource.volume == 0) Destroy(gameObject);
		else if(!audiosource.isPlaying) Destroy(gameObject);
	}
}
