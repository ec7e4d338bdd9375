/*
 * Tests InverseBilerp from the add-on's 2D operations, which maps a point back to (u, v) with A at
 * (0,0), B (1,0), C (1,1) and D (0,1). It checks hand-worked points and round trips through a
 * local forward Bilerp, within 1e-4.
 */
using Stride.Core.Mathematics;
using Xunit;
using _VL_Addons_2D_._2D;

namespace Addons2D.Tests
{
    public class InverseBilerpTests
    {
        static void AssertInverse(Vector2 expected, Vector2 p, Vector2 a, Vector2 b, Vector2 c, Vector2 d)
        {
            _Operations_.InverseBilerp(p, a, b, c, d, out var uv);
            Assert.True(Vector2.Distance(expected, uv) < 1e-4f, $"expected {expected}, got {uv}");
        }

        /// <summary>
        /// Forward bilinear interpolation with the same corner order, used to make points whose (u,
        /// v) is known.
        /// </summary>
        static Vector2 Bilerp(Vector2 a, Vector2 b, Vector2 c, Vector2 d, float u, float v) => a + (b - a) * u + (d - a) * v + (a - b + c - d) * u * v;

        [Fact]
        public void InverseBilerp_UnitSquareGivesThePointBack()
        {
            AssertInverse(new Vector2(0.25f, 0.75f), new Vector2(0.25f, 0.75f), new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1));
        }

        [Fact]
        public void InverseBilerp_ParallelogramIsSolvedLinearly()
        {
            // Rectangle x 2..6, y 1..3: u = (5-2)/4 = 0.75 and v = (2-1)/2 = 0.5.
            AssertInverse(new Vector2(0.75f, 0.5f), new Vector2(5, 2), new Vector2(2, 1), new Vector2(6, 1), new Vector2(6, 3), new Vector2(2, 3));
            // Fractional corners leave a v² coefficient of float rounding noise only.
            foreach (var (a, b, c, d) in new[] {
                (new Vector2(0.1f, 0.2f), new Vector2(1.3f, 0.2f), new Vector2(1.3f, 1.1f), new Vector2(0.1f, 1.1f)),
                (new Vector2(-0.7f, -0.3f), new Vector2(0.9f, -0.3f), new Vector2(0.9f, 0.6f), new Vector2(-0.7f, 0.6f)),
                (new Vector2(0.1f, 0.2f), new Vector2(1.3f, 0.2f), new Vector2(1.7f, 1.1f), new Vector2(0.5f, 1.1f)) })
                AssertInverse(new Vector2(0.3f, 0.7f), Bilerp(a, b, c, d, 0.3f, 0.7f), a, b, c, d);
        }

        [Fact]
        public void InverseBilerp_TrapezoidTakesTheRootInsideTheQuad()
        {
            // At v 0.5 this trapezoid's row runs from 0.25 to 1.75, so x 0.625 gives u = 0.375/1.5
            // = 0.25, and x 1 gives u = 0.5.
            Vector2 a = new Vector2(0, 0), b = new Vector2(2, 0), c = new Vector2(1.5f, 1), d = new Vector2(0.5f, 1);
            AssertInverse(new Vector2(0.25f, 0.5f), new Vector2(0.625f, 0.5f), a, b, c, d);
            AssertInverse(new Vector2(0.5f, 0.5f), new Vector2(1, 0.5f), a, b, c, d);
            // Corner C lies exactly on the boundary u = v = 1.
            AssertInverse(new Vector2(1, 1), c, a, b, c, d);
            // Clockwise corners turn the roots' order around.
            AssertInverse(new Vector2(0.25f, 0.5f), new Vector2(0.625f, -0.5f), a, b, new Vector2(1.5f, -1), new Vector2(0.5f, -1));
        }

        [Fact]
        public void InverseBilerp_QuadWithNoParallelSidesInvertsBilerp()
        {
            Vector2 a = new Vector2(0, 0), b = new Vector2(4, 1), c = new Vector2(5, 5), d = new Vector2(-1, 3);
            float u = 0.3f, v = 0.6f;
            // With no parallel sides the v² term is clearly non-zero, so the quadratic path is
            // tested.
            AssertInverse(new Vector2(u, v), Bilerp(a, b, c, d, u, v), a, b, c, d);
        }
    }
}
