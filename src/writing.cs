/*
 * Holds one line of text in English and in Italian, as used for the countdown's messages.
 */
using System;
using UnityEngine;

[Serializable]
public class writing
{
    public string english;
    public string italiano;
    public writing(string e, string i) {
        english = e;
        italiano = i;
    }
}
