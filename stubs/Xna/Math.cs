// Stand-in for the math types of XNA 3.1's Microsoft.Xna.Framework.dll (Windows-only): computed
// for real, handing on to System.Numerics, which keeps XNA's conventions (row vectors,
// right-handed projections).
using N = System.Numerics;

namespace Microsoft.Xna.Framework
{
    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }

        public static Vector3 Zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 Up { get { return new Vector3(0, 1, 0); } }

        public float LengthSquared() { return X * X + Y * Y + Z * Z; }

        public void Normalize() { this = From(N.Vector3.Normalize(To(this))); }

        public static Vector3 Transform(Vector3 position, Matrix matrix) { return From(N.Vector3.Transform(To(position), matrix.m)); }
        public static Vector3 Transform(Vector3 value, Quaternion rotation) { return From(N.Vector3.Transform(To(value), rotation.q)); }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vector3 operator *(Vector3 v, float s) { return new Vector3(v.X * s, v.Y * s, v.Z * s); }
        public static Vector3 operator *(float s, Vector3 v) { return v * s; }

        static N.Vector3 To(Vector3 v) { return new N.Vector3(v.X, v.Y, v.Z); }
        static Vector3 From(N.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }
    }

    public struct Quaternion
    {
        /// <summary>
        /// XNA's Quaternion exposes X, Y, Z and W as public fields; this one keeps them in a
        /// System.Numerics quaternion that only this assembly can reach.
        /// </summary>
        internal N.Quaternion q;

        public static Quaternion Identity { get { return new Quaternion { q = N.Quaternion.Identity }; } }

        public static Quaternion CreateFromYawPitchRoll(float yaw, float pitch, float roll)
        {
            return new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(yaw, pitch, roll) };
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) { return new Quaternion { q = a.q * b.q }; }
    }

    public struct Matrix
    {
        /// <summary>
        /// Likewise the sixteen entries, public fields M11 to M44 in XNA, sit in a System.Numerics
        /// matrix visible only inside this assembly.
        /// </summary>
        internal N.Matrix4x4 m;

        public static Matrix Identity { get { return new Matrix { m = N.Matrix4x4.Identity }; } }

        public static Matrix CreateFromQuaternion(Quaternion quaternion) { return new Matrix { m = N.Matrix4x4.CreateFromQuaternion(quaternion.q) }; }
        public static Matrix CreateTranslation(Vector3 position) { return new Matrix { m = N.Matrix4x4.CreateTranslation(position.X, position.Y, position.Z) }; }

        public static Matrix CreatePerspectiveFieldOfView(float fieldOfView, float aspectRatio, float nearPlaneDistance, float farPlaneDistance)
        {
            return new Matrix { m = N.Matrix4x4.CreatePerspectiveFieldOfView(fieldOfView, aspectRatio, nearPlaneDistance, farPlaneDistance) };
        }

        public static Matrix Invert(Matrix matrix)
        {
            N.Matrix4x4 result;
            N.Matrix4x4.Invert(matrix.m, out result);
            return new Matrix { m = result };
        }

        public static Matrix operator *(Matrix a, Matrix b) { return new Matrix { m = a.m * b.m }; }
    }

    public static class MathHelper
    {
        public const float Pi = (float)System.Math.PI;

        public static float ToRadians(float degrees) { return degrees * (Pi / 180f); }
    }

    public struct Rectangle
    {
        public int X, Y, Width, Height;

        public Rectangle(int x, int y, int width, int height) { X = x; Y = y; Width = width; Height = height; }
    }
}
