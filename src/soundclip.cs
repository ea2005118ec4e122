/*
 * One-shot sound: plays its clip on start and destroys its object once the clip stops playing.
 */
using UnityEngine;
using System;

[Serializable]
public class soundclip : MonoBehaviour {
	private AudioSource audiosource;
	
	public virtual void Awake () {audiosource = GetComponent<AudioSource>();}
	
	public virtual void Start () {
		audiosource.Play();
	}
	
	public virtual void Update () {
		if(!audiosource.isPlaying) Destroy(gameObject);
	}
}
