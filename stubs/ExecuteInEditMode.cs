// Stand-in for the Unity engine (UnityEngine.ExecuteInEditMode), not the engine: marks the components
// that run in edit mode.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute
    {
    }
}
