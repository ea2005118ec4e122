/*
 * Pairs English and Italian string arrays, each entry being one passage shown in turn.
 */
using System;
using UnityEngine;

[Serializable]
public class discourse
{
    public string[] english;
    public string[] italiano;
    public discourse(string[] e, string[] i) {
        english = e;
        italiano = i;
    }
}
