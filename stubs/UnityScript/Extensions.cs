// Stand-in for the UnityScript runtime (UnityScript.Lang.Extensions), not the runtime: only what the
// scripts call.
using System;

namespace UnityScript.Lang
{
    public static class Extensions
    {
        public static int get_length(Array array)
        {
            return array.Length;
        }
    }
}
