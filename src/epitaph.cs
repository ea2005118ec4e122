/*
 * Types out the passages of epitaphs.displayed in the chosen language, one character at a time.
 * Update starts the first passage at once, each action press after typing finishes starts the next
 * one, and a press after the last passage unloads the epitaph and barbedwire scenes. OnGUI draws
 * the text typed so far.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class epitaph : MonoBehaviour
{
    private string[] text;
    private string displayed;
    private int process;
    private bool iswriting;
    public virtual void Awake()
    {
        if (game.language == "english") {
            text = epitaphs.displayed.english;
        }
        if (game.language == "italiano") {
            text = epitaphs.displayed.italiano;
        }
        displayed = string.Empty;
        process = 0;
        iswriting = false;
    }
    public virtual void Update()
    {
        if (process == 0) {
            // process counts the passages already started, so it is also the index of the next
            // passage.
            StartCoroutine(animate(text[0]));
            ++process;
        } else if (controls.action() && !iswriting) {
            if (process < text.Length) {
                StartCoroutine(animate(text[process]));
                ++process;
            } else {
                unload.epitaph(true);
            }
        }
    }
    public virtual IEnumerator animate(string completetext)
    {
        int t = 0;
        while (t < completetext.Length)
        {
            iswriting = true;
            // displayed is empty only before the very first character, so this half-second pause
            // happens once per epitaph. Later passages are appended after the text already shown.
            if (displayed == string.Empty) {
                yield return new WaitForSeconds(0.5f);
            }
            string charactertowrite = completetext[t].ToString();
            t++;
            displayed += charactertowrite;
            // Each character sets its own pause: 0.3 s after a comma, 0.1 s after a space, 0.025 s
            // after an apostrophe, and otherwise 0.05 s with a writing sound. For example, "a, b"
            // takes 0.05+0.3+0.1+0.05 = 0.5 s.
            if (charactertowrite == ",") {
                yield return new WaitForSeconds(0.3f);
            } else if (charactertowrite == " ") {
                yield return new WaitForSeconds(0.1f);
            } else if (charactertowrite == "'") {
                yield return new WaitForSeconds(0.025f);
            } else {
                sounder.write();
                yield return new WaitForSeconds(0.05f);
            }
        }
        iswriting = false;
    }
    public virtual void OnGUI()
    {
        ui.text(displayed);
    }
}
