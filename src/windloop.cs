/*
 * Plays the wind loop and, once game.ending is set, fades it by 0.1 volume per second, destroying
 * the object when silent or stopped.
 */
using UnityEngine;
using System;

[Serializable]
public class windloop : MonoBehaviour {
	private AudioSource audiosource;
	
	public virtual void Awake () {audiosource = GetComponent<AudioSource>();}
	
	public virtual void Start () {
		audiosource.Play();
	}
	
	public virtual void Update () {
		if(!game.ending) return;
		
		audiosource.volume -= (0.1f*Time.deltaTime);
		if(audiosource.volume<0) audiosource.volume = 0;
		if(audiosource.volume == 0) Destroy(gameObject);
		else if(!audiosource.isPlaying) Destroy(gameObject);
	}
}
