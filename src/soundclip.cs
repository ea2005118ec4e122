using UnityEngine;
using System;

#pragma warning disable 168 // variable declared but not used.
#pragma warning disable 219 // variable assigned but not used.
#pragma warning disable 414 // private field assigned but not used.

/// <summary>
/// One-shot sound that destroys itself when playback ends.
/// </summary>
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
