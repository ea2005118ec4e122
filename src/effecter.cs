using UnityEngine;
using System;

/// <summary>
/// The camera's post-processing: renders the frame through the material. c turns it on and off.
/// </summary>
[Serializable]
public class effecter : MonoBehaviour {
	public Material material;
	
	public virtual void OnRenderImage (RenderTexture source, RenderTexture destination) {Graphics.Blit(source, destination, material);}
}
