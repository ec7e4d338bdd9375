using Stride.Core.Mathematics;

namespace Bilerp
{
    public static class Bilerp
    {
        /// <summary>
        /// This returns the (u, v) for which bilinear interpolation of the corners gives P:
        /// P = A + (B - A) u + (D - A) v + (A - B + C - D) u v, so A is (0,0), B (1,0), C (1,1) and D (0,1).
        /// </summary>
        public static Vector2 InverseBilerp(Vector2 p, Vector2 a, Vector2 b, Vector2 c, Vector2 d)
        {
            var e = b - a;
            var f = d - a;
            var g = a - b + c - d;
            var h = p - a;
            // Crossing h - f v = (e + g v) u with e + g v leaves k2 v² + k1 v + k0 = 0.
            var k2 = Cross(g, f);
            var k1 = Cross(e, f) + Cross(h, g);
            var k0 = Cross(h, e);
            if (k2 == 0)
            {
                // No v² term, as for every parallelogram: the equation is linear.
                return WithU(-k0 / k1, h, e, f, g);
            }
            // The roots are q / k2 and k0 / q; k0 / q, tried last, tends to the linear root as k2 tends to zero.
            var q = -(k1 + System.MathF.CopySign(System.MathF.Sqrt(k1 * k1 - 4 * k0 * k2), k1)) / 2;
            var first = WithU(q / k2, h, e, f, g);
            if (first.X >= 0 && first.X <= 1 && first.Y >= 0 && first.Y <= 1)
                return first;
            return WithU(k0 / q, h, e, f, g);
        }

        private static float Cross(Vector2 x, Vector2 y) => x.X * y.Y - x.Y * y.X;

        /// <summary>
        /// Given v, h - f v = (e + g v) u gives u.
        /// </summary>
        private static Vector2 WithU(float v, Vector2 h, Vector2 e, Vector2 f, Vector2 g)
        {
            var q = e + g * v;
            return new Vector2(Vector2.Dot(h - f * v, q) / q.LengthSquared(), v);
        }
    }
}
