/*
 * Linear searches for the GameObject nearest to an object or a point. They compare squared
 * distances, which avoids square roots and keeps the same order. An empty array returns null.
 */
using UnityEngine;

public static class find
{
    public static GameObject closest(GameObject subject, GameObject[] array)
    {
        GameObject nearest = null;
        float shortest = float.PositiveInfinity;
        for (int i = 0; i < array.Length; i++)
        {
            // The subject itself is skipped, so it may appear in the array. If it is the only
            // element, the result is null.
            if (array[i] != subject) {
                float distance = (subject.transform.position - array[i].transform.position).sqrMagnitude;
                if (distance < shortest) {
                    nearest = array[i];
                    shortest = distance;
                }
            }
        }
        return nearest;
    }
    /// <summary>
    /// Here nothing is excluded. Because the comparison is strict, the earlier element wins a tie.
    /// </summary>
    public static GameObject closest(Vector3 point, GameObject[] array)
    {
        GameObject nearest = null;
        float shortest = float.PositiveInfinity;
        for (int i = 0; i < array.Length; i++)
        {
            float distance = (point - array[i].transform.position).sqrMagnitude;
            if (distance < shortest) {
                nearest = array[i];
                shortest = distance;
            }
        }
        return nearest;
    }
}
