// Stand-in for the UnityScript runtime (Boo.Lang.Runtime.RuntimeServices), not the runtime: only what
// the scripts call.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>A new array of that element type: a, then b.</summary>
        public static Array AddArrays(Type elementType, Array lhs, Array rhs)
        {
            Array result = Array.CreateInstance(elementType, lhs.Length + rhs.Length);
            Array.Copy(lhs, 0, result, 0, lhs.Length);
            Array.Copy(rhs, 0, result, lhs.Length, rhs.Length);
            return result;
        }

        public static bool EqualityOperator(object lhs, object rhs)
        {
            return Equals(lhs, rhs);
        }

        /// <summary>Same length and equal elements, whatever the arrays' types.</summary>
        public static bool op_Equality(Array lhs, Array rhs)
        {
            if (lhs == null || rhs == null) return lhs == rhs;
            if (lhs.Length != rhs.Length) return false;
            for (int i = 0; i < lhs.Length; i++)
            {
                if (!Equals(lhs.GetValue(i), rhs.GetValue(i))) return false;
            }
            return true;
        }
    }
}
