// Stand-in for the Unity engine (UnityEngine.Quaternion), not the engine: only what the scripts call.
// Euler angles in degrees, applied z, then x, then y.
using System;

namespace UnityEngine
{
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity
        {
            get { return new Quaternion(0, 0, 0, 1); }
        }

        /// <summary>
        /// This stub takes only a Vector3, while Unity also offers Euler(float x, float y, float
        /// z).
        /// </summary>
        public static Quaternion Euler(Vector3 angles)
        {
            return axis(0, 1, 0, angles.y) * axis(1, 0, 0, angles.x) * axis(0, 0, 1, angles.z);
        }

        private static Quaternion axis(float ax, float ay, float az, float degrees)
        {
            double half = degrees * Math.PI / 360;
            float s = (float)Math.Sin(half);
            return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(half));
        }

        /// <summary>
        /// Read-only in this stub, unlike Unity, where eulerAngles can also be set to rotate the
        /// quaternion.
        /// </summary>
        public Vector3 eulerAngles
        {
            get
            {
                double sinx = Math.Clamp(-2 * (y * z - w * x), -1, 1);
                double ey = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
                double ez = Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
                return new Vector3(wrap((float)(Math.Asin(sinx) * 180 / Math.PI)), wrap((float)(ey * 180 / Math.PI)), wrap((float)(ez * 180 / Math.PI)));
            }
        }

        internal static float wrap(float degrees)
        {
            degrees %= 360;
            return degrees < 0 ? degrees + 360 : degrees;
        }

        public static Quaternion Inverse(Quaternion q)
        {
            return new Quaternion(-q.x, -q.y, -q.z, q.w);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Quaternion turned = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
            return new Vector3(turned.x, turned.y, turned.z);
        }
    }
}
