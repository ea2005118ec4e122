// Stand-in for the Unity engine (UnityEngine.Transform), not the engine: only what the scripts call.
// A child follows its parent's position and rotation; parent scale is left out.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        internal List<Transform> children = new List<Transform>();
        private Quaternion localRotation = Quaternion.identity;
        private Vector3 euler;
        private Transform parentTransform;

        /// <summary>
        /// Local values are kept, so a new parent moves the child in the world; Unity's parent
        /// setter instead keeps the world position and rotation and changes the local ones.
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public Vector3 position
        {
            get { return parent ? parent.position + parent.rotation * localPosition : localPosition; }
            set { localPosition = parent ? Quaternion.Inverse(parent.rotation) * (value - parent.position) : value; }
        }

        public Quaternion rotation
        {
            get { return parent ? parent.rotation * localRotation : localRotation; }
            set
            {
                localRotation = parent ? Quaternion.Inverse(parent.rotation) * value : value;
                euler = localRotation.eulerAngles;
            }
        }

        /// <summary>Read back as set, each angle brought into 0..360.</summary>
        public Vector3 localEulerAngles
        {
            get { return euler; }
            set
            {
                euler = new Vector3(Quaternion.wrap(value.x), Quaternion.wrap(value.y), Quaternion.wrap(value.z));
                localRotation = Quaternion.Euler(euler);
            }
        }

        public Vector3 forward
        {
            get { return rotation * new Vector3(0, 0, 1); }
        }

        public Vector3 right
        {
            get { return rotation * new Vector3(1, 0, 0); }
        }
    }
}
