// Stand-in for netDxf (not served by any registry here): the vector and matrix types the code uses.
// Vector2 (X, Y, Modulus, + - * /), Vector3 (X, Y, Z, + -), Matrix3 (RotationZ, Matrix3 * Vector3).
using System;

namespace netDxf
{
    public struct Vector2 : IEquatable<Vector2>
    {
        public Vector2(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }

        // ベクトルの長さ
        public double Modulus()
        {
            return Math.Sqrt(X * X + Y * Y);
        }

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.X + b.X, a.Y + b.Y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.X - b.X, a.Y - b.Y);
        public static Vector2 operator *(Vector2 a, double s) => new Vector2(a.X * s, a.Y * s);
        public static Vector2 operator /(Vector2 a, double s) => new Vector2(a.X / s, a.Y / s);

        public bool Equals(Vector2 other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Vector2 v && Equals(v);
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397);
    }

    public struct Vector3 : IEquatable<Vector3>
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);

        public bool Equals(Vector3 other) => X == other.X && Y == other.Y && Z == other.Z;
        public override bool Equals(object obj) => obj is Vector3 v && Equals(v);
        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
    }

    // 3x3行列（行優先 M行列）
    public struct Matrix3
    {
        public double M11, M12, M13, M21, M22, M23, M31, M32, M33;

        public Matrix3(double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33)
        {
            M11 = m11; M12 = m12; M13 = m13;
            M21 = m21; M22 = m22; M23 = m23;
            M31 = m31; M32 = m32; M33 = m33;
        }

        // Z軸回りの回転（ラジアン、反時計回り）
        public static Matrix3 RotationZ(double angle)
        {
            double c = Math.Cos(angle);
            double s = Math.Sin(angle);
            return new Matrix3(c, -s, 0, s, c, 0, 0, 0, 1);
        }

        public static Vector3 operator *(Matrix3 m, Vector3 p)
        {
            return new Vector3(m.M11 * p.X + m.M12 * p.Y + m.M13 * p.Z,
                               m.M21 * p.X + m.M22 * p.Y + m.M23 * p.Z,
                               m.M31 * p.X + m.M32 * p.Y + m.M33 * p.Z);
        }
    }
}
