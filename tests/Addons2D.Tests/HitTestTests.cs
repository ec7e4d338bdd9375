/*
 * Tests the hit-test operations. MouseRemap maps 0..1 coordinates to -1..1 with y flipped and
 * without clamping. Quad and Circle test a point against a unit shape placed by a transform, and
 * the spectral variants give one result per transform.
 */
using System;
using Stride.Core.Mathematics;
using Xunit;
using HitTest = _VL_Addons_2D_._2D.HitTest._Operations_;

namespace Addons2D.Tests
{
    public class HitTestTests
    {
        static void AssertNear(Vector2 expected, Vector2 actual) => Assert.True(Vector2.Distance(expected, actual) < 1e-5f, $"expected {expected}, got {actual}");

        [Fact]
        public void MouseRemap_CentresFlipsYAndExtrapolates()
        {
            (Vector2 input, Vector2 output)[] cases = { (new Vector2(0, 0), new Vector2(-1, 1)), (new Vector2(0.5f, 0.5f), Vector2.Zero), (new Vector2(0.25f, 1), new Vector2(-0.5f, -1)), (new Vector2(2, -1), new Vector2(3, 3)) };
            foreach (var (input, output) in cases)
            {
                HitTest.MouseRemap(input, out var result);
                AssertNear(output, result);
            }
        }

        static bool Quad(float x, float y, Matrix transform)
        {
            HitTest.Quad(new Vector2(x, y), transform, out var hit);
            return hit;
        }

        static bool Circle(float x, float y, Matrix transform)
        {
            HitTest.Circle(new Vector2(x, y), transform, out var hit);
            return hit;
        }

        [Fact]
        public void Quad_HonoursScaleAndTranslation_EdgeIsOutside()
        {
            // The unit quad spans -0.5..0.5; scaled by 2 and moved by 3 it covers x 2..4. The
            // point y 0.5 lies on its edge and counts as outside.
            var transform = Matrix.Scaling(2, 1, 1) * Matrix.Translation(3, 0, 0);
            Assert.True(Quad(3.9f, 0, transform));
            Assert.False(Quad(4.1f, 0, transform));
            Assert.False(Quad(3, 0.5f, transform));
        }

        [Fact]
        public void Quad_HonoursRotation_AndSingularTransformHitsNothing()
        {
            // Rotated by 45°, the quad's corner reaches about 0.707 along x, so 0.6 hits; without
            // rotation the half width is 0.5.
            Assert.True(Quad(0.6f, 0, Matrix.RotationZ(MathF.PI / 4)));
            Assert.False(Quad(0.6f, 0, Matrix.Identity));
            // A zero scale cannot be inverted, and such a transform is expected to hit nothing,
            // even at the origin.
            Assert.False(Quad(0, 0, Matrix.Scaling(0, 1, 1)));
        }

        [Fact]
        public void Circle_IsAnEllipseUnderNonUniformScale_RimIsOutside()
        {
            // A circle of radius 0.5 scaled by 4 in x becomes an ellipse with half axes 2 and 0.5.
            var transform = Matrix.Scaling(4, 1, 1);
            Assert.True(Circle(1.9f, 0, transform));
            Assert.False(Circle(0, 0.6f, transform));
            Assert.False(Circle(2.1f, 0, transform));
            // (0.3, 0.4) is exactly 0.5 from the centre, so it lies on the rim and counts as
            // outside.
            Assert.False(Circle(0.3f, 0.4f, Matrix.Identity));
        }

        [Fact]
        public void Spectral_GivesOneResultPerTransformInOrder()
        {
            // At x 0.2, the quad moved by 5 misses, the identity hits, and the one scaled by 0.1
            // (half size 0.05) misses.
            var transforms = new[] { Matrix.Translation(5, 0, 0), Matrix.Identity, Matrix.Scaling(0.1f) };
            HitTest.Quad_Spectral(new Vector2(0.2f, 0), transforms, out var quads);
            HitTest.Circle_Spectral(new Vector2(0.2f, 0), transforms, out var circles);
            Assert.Equal(new[] { false, true, false }, quads);
            Assert.Equal(new[] { false, true, false }, circles);

            HitTest.Quad_Spectral(Vector2.Zero, Array.Empty<Matrix>(), out var none);
            Assert.Empty(none);
        }
    }
}
