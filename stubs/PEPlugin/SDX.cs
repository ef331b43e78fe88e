// Stand-in for the host editor's plugin API (PEPlugin.SDX): the host's vector and quaternion
// classes as the plug-in calls them. Not the host's code.
using System;

namespace PEPlugin.SDX
{
    /// <summary>
    /// A mutable 3D vector. Operators return new instances; Normalize changes this one.
    /// </summary>
    public class V3
    {
        public float X { get; set; }

        public float Y { get; set; }

        public float Z { get; set; }

        public V3()
        {
        }

        public V3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public V3 Clone()
        {
            return new V3(X, Y, Z);
        }

        public float LengthSq()
        {
            return X * X + Y * Y + Z * Z;
        }

        public float Length()
        {
            return (float)Math.Sqrt(LengthSq());
        }

        /// <summary>
        /// A zero vector is left as it is.
        /// </summary>
        public void Normalize()
        {
            var length = Length();
            if (length > 0)
            {
                X /= length;
                Y /= length;
                Z /= length;
            }
        }

        public static V3 Min(V3 a, V3 b)
        {
            return new V3(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
        }

        public static V3 Max(V3 a, V3 b)
        {
            return new V3(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));
        }

        public static V3 operator +(V3 a, V3 b)
        {
            return new V3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static V3 operator -(V3 a, V3 b)
        {
            return new V3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static V3 operator *(V3 a, float s)
        {
            return new V3(a.X * s, a.Y * s, a.Z * s);
        }

        public static V3 operator *(float s, V3 a)
        {
            return a * s;
        }

        public static V3 operator *(V3 a, V3 b)
        {
            return new V3(a.X * b.X, a.Y * b.Y, a.Z * b.Z);
        }

        public static V3 operator /(V3 a, float s)
        {
            return new V3(a.X / s, a.Y / s, a.Z / s);
        }

        public override string ToString()
        {
            return string.Format("({0:0.###}, {1:0.###}, {2:0.###})", X, Y, Z);
        }
    }

    /// <summary>
    /// A mutable quaternion.
    /// </summary>
    public class Q
    {
        public float X { get; set; }

        public float Y { get; set; }

        public float Z { get; set; }

        public float W { get; set; }

        public Q()
        {
        }

        public Q(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public void SetIdentity()
        {
            X = Y = Z = 0;
            W = 1;
        }
    }
}
