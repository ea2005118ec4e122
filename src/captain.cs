/*
 * On Awake the parent object is stored as game.captain. Talking to it sets game.ending and loads
 * the barbedwire and orders scenes additively over the current ones.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

[Serializable]
public class captain : MonoBehaviour
{
    public virtual void Awake()
    {
        game.captain = this.transform.parent.gameObject;
    }
    public virtual void talkto()
    {
        game.ending = true;
        SceneManager.LoadScene("barbedwire", LoadSceneMode.Additive);
        SceneManager.LoadScene("orders", LoadSceneMode.Additive);
    }
}
