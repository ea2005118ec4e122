/*
 * Tag helpers: a linear membership test for strings, and lookups of one or all active objects by
 * tag, including a union over several tags.
 */
using UnityEngine;
using System;
using System.Linq;

public static class tagging
{
    public static bool compare(string subject, string[] objects)
    {
        for (int i = 0; i < objects.Length; i++)
        {
            if (subject == objects[i]) {
                return true;
            }
        }
        return false;
    }
    public static GameObject getasset(string tag)
    {
        // Returns a single match, or null if none. Which match is returned when several objects
        // share the tag is not specified.
        return GameObject.FindGameObjectWithTag(tag);
    }
    public static GameObject[] getassets(string tag)
    {
        return GameObject.FindGameObjectsWithTag(tag);
    }
    /// <summary>
    /// Results follow the order of the tags. An object has only one tag, so no object is listed
    /// twice.
    /// </summary>
    public static GameObject[] getassets(string[] tags)
    {
        GameObject[] assets = new GameObject[0];
        for (int i = 0; i < tags.Length; i++)
        {
            assets = assets.Concat(GameObject.FindGameObjectsWithTag(tags[i])).ToArray();
        }
        return assets;
    }
}
