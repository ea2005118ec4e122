/*
 * Each frame, game.postprocessing is forced off if image effects or the effecter material's shader
 * are unsupported. The effecter component is then enabled or disabled to match that flag, so a
 * user toggle cannot turn on an unsupported effect.
 */
using UnityEngine;
using System;

[Serializable]
public class c : MonoBehaviour
{
    public virtual void Update()
    {
        effecter effect = gameObject.GetComponent<effecter>();
        if (!UnityEngine.SystemInfo.supportsImageEffects || !effect.material.shader.isSupported) {
            game.postprocessing = false;
        }
        if (game.postprocessing) {
            effect.enabled = true;
        }
        if (!game.postprocessing) {
            effect.enabled = false;
        }
    }
}
