using UnityEngine;
using System;

#pragma warning disable 168 // variable declared but not used.
#pragma warning disable 219 // variable assigned but not used.
#pragma warning disable 414 // private field assigned but not used.

/// <summary>
/// The camera's post-processing: renders the frame through the material. c turns it on and off.
/// </summary>
[Serializable]
public class effecter : MonoBehaviour {
	public Material material;
	
	public virtual void OnRenderImage (RenderTexture source, RenderTexture destination) {Graphics.Blit(source, destination, material);}
}
