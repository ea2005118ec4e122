/*
 * Stores its parent as game.chaplain. Talking to it opens the chaplain discourse as an epitaph and
 * sets spoken.
 */
using UnityEngine;
using System;

[Serializable]
public class chaplain : MonoBehaviour
{
    public bool spoken;
    public virtual void Awake()
    {
        game.chaplain = this.transform.parent.gameObject;
        spoken = false;
    }
    public virtual void talkto()
    {
        load.epitaph(epitaphs.chaplaindiscourse);
        spoken = true;
    }
}
