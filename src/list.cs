/*
 * Builds a new array without any element that is the same object as the given discourse, so
 * duplicates are removed too. The input array is not changed.
 */
using System;
using System.Linq;
using UnityEngine;

public static class list
{
    public static discourse[] remove(discourse[] array, discourse toberemoved)
    {
        discourse[] result = new discourse[0];
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i] != toberemoved) {
                result = result.Concat(new discourse[] {array[i]}).ToArray();
            }
        }
        return result;
    }
}
