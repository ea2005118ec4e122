using System;
using UnityEngine;

public static class list
{
    /// <summary>
    /// Builds a new array with every element unequal to toberemoved, so all duplicates go and the
    /// input is left untouched.
    /// </summary>
    public static discourse[] remove(discourse[] array, discourse toberemoved)
    {
        discourse[] result = new discourse[0];
        for (int i = 0; i < array.Length; i++)
        {
            if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(array[i], toberemoved)) {
                result = (discourse[])Boo.Lang.Runtime.RuntimeServices.AddArrays(typeof(discourse), (System.Array)result, (System.Array)new discourse[] {array[i]});
            }
        }
        return result;
    }
}
