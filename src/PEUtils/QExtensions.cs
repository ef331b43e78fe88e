/*
 * Extension methods on the SDX quaternion type Q that compute its magnitude, multiply in place by
 * the Hamilton product, normalise in place with an identity fallback, and rotate a V3 in place.
 */
using System;
using PEPlugin.SDX;

namespace BDEFLayerPlugin2.PEUtils
{
    public static class QExtensions
    {
        public static float Length(this Q q)
        {
            return (float)Math.Sqrt((q.X * q.X) + (q.Y * q.Y) + (q.Z * q.Z) + (q.W * q.W));
        }

        /// <summary>
        /// Writes the Hamilton product a·b into a's components. All inputs are copied to locals
        /// first because a's components are overwritten while later lines still need their old
        /// values.
        /// </summary>
        public static void Multiply(this Q a, Q b)
        {
            var x = a.X;
            var y = a.Y;
            var z = a.Z;
            var w = a.W;
            var bx = b.X;
            var by = b.Y;
            var bz = b.Z;
            var bw = b.W;
            a.X = x * bw + w * bx + y * bz - z * by;
            a.Y = y * bw + w * by + z * bx - x * bz;
            a.Z = z * bw + w * bz + x * by - y * bx;
            a.W = w * bw - x * bx - y * by - z * bz;
        }

        /// <summary>
        /// A length at or below float.Epsilon cannot be inverted reliably, so the quaternion is
        /// reset to identity. Otherwise each component is scaled, so (0,0,0,2) becomes (0,0,0,1).
        /// </summary>
        public static void Normalize(this Q q)
        {
            var length = Length(q);
            if (length > float.Epsilon)
            {
                var rcp = 1f / length;
                q.X *= rcp;
                q.Y *= rcp;
                q.Z *= rcp;
                q.W *= rcp;
            }
            else
            {
                q.SetIdentity();
            }
        }

        /// <summary>
        /// Computes q·v·conj(q), treating v as a pure quaternion. The first block forms q·v and the
        /// second multiplies that by the conjugate. The result is a rotation only when q has unit
        /// length.
        /// </summary>
        public static void ApplyToV3(this Q q, V3 a)
        {
            var x = a.X;
            var y = a.Y;
            var z = a.Z;
            var qx = q.X;
            var qy = q.Y;
            var qz = q.Z;
            var qw = q.W;

            var x1 = qw * x + qy * z - qz * y;
            var y1 = qw * y + qz * x - qx * z;
            var z1 = qw * z + qx * y - qy * x;
            var w1 = -qx * x - qy * y - qz * z;

            a.X = x1 * qw + w1 * -qx + y1 * -qz - z1 * -qy;
            a.Y = y1 * qw + w1 * -qy + z1 * -qx - x1 * -qz;
            a.Z = z1 * qw + w1 * -qz + x1 * -qy - y1 * -qx;
        }
    }
}
