/*
 * Random helpers on UnityEngine.Random: an angle from 0 to 360, a seed from -10 to 10, a chance
 * test, and uniform picks from arrays.
 */
using UnityEngine;
using System;

public static class random
{
    public static float angle()
    {
        return UnityEngine.Random.Range(0f, 360f);
    }
    public static float seed()
    {
        return UnityEngine.Random.Range(-10f, 10f);
    }
    public static bool chance(float probability)
    {
        // Succeeds with chance p/(1+p), which is close to p when p is small: p = 0.01 gives about
        // 0.0099. A p of 0 or less never succeeds.
        return UnityEngine.Random.Range(-100f, 100f * probability) > 0;
    }
    public static GameObject @object(GameObject[] array)
    {
        // The integer Range excludes its upper bound, so the index is always valid. An empty array
        // throws.
        return array[UnityEngine.Random.Range(0, array.Length)];
    }
    public static discourse @object(discourse[] array)
    {
        return array[UnityEngine.Random.Range(0, array.Length)];
    }
    public static AudioClip @object(AudioClip[] array)
    {
        return array[UnityEngine.Random.Range(0, array.Length)];
    }
}
