/*
 * Tests the bezel-correction node on a wall of 1920x1080 screens. The first test checks the wall
 * size, the aspect and one input, output and texture transform per screen. The second checks that
 * repeated identical input returns the very same spread, and that changing an input makes the node
 * compute again. The third covers a single screen and zero columns. AssertNear and AssertTransform
 * come from TransformTests.
 */
using System.Linq;
using Stride.Core.Mathematics;
using VL.Core;
using Xunit;
using _VL_Addons_2D_._2D.Transform;
using static Addons2D.Tests.TransformTests;

namespace Addons2D.Tests
{
    public class BezelCorrectionTests
    {
        static readonly Vector4 Bezel = new Vector4(10, 10, 10, 15);

        [Fact]
        public void Update_SizesTheWallAndPlacesEveryScreen()
        {
            using var node = BezelCorrection_VlYULLUNf8MLsV16YKRJUK.Create(NodeContext.CurrentRoot);
            node.Update(new Vector2(1920, 1080), Bezel, new Vector2(4, 2), out var size, out var intSize, out var aspect, out var input, out var output, out var texture);

            // 7740 = 4·1920 + 3·20 and 2185 = 2·1080 + 25, so only the gaps between neighbouring
            // screens are added, never the outer edges.
            Assert.Equal(new Vector2(7740, 2185), size);
            Assert.Equal(new Int2(7740, 2185), intSize);
            AssertNear(3.5423f, aspect);
            Assert.All(new[] { input, output, texture }, spread => Assert.Equal(8, spread.Count));
            // Output spans two units per axis, so each of 4 columns is 0.5 wide and each of 2 rows
            // 1 high. Screens run x-fastest, so output[4] starts the second row, at y 0.5.
            AssertTransform(output[0], 0.5f, 1, -0.75f, -0.5f);
            AssertTransform(output[1], 0.5f, 1, -0.25f, -0.5f);
            AssertTransform(output[4], 0.5f, 1, -0.75f, 0.5f);
            // Input scale is screen over wall size in that two-unit space: 2·1920/7740 = 0.49612
            // and 2·1080/2185 = 0.98856.
            AssertTransform(input[0], 0.49612f, 0.98856f, -0.75194f, -0.50572f);
            AssertTransform(input[7], 0.49612f, 0.98856f, 0.75194f, 0.50572f);
            // Each texture transform is the matching input transform followed by a scaling of one
            // half.
            Assert.Equal(input.Select(m => m * Matrix.Scaling(0.5f, 0.5f, 1)), texture);
        }

        [Fact]
        public void Update_RecomputesOnlyWhenAnInputChanges()
        {
            var node = BezelCorrection_VlYULLUNf8MLsV16YKRJUK.CreateDefault();
            node.Update(new Vector2(1920, 1080), Bezel, new Vector2(4, 2), out _, out _, out _, out var first, out _, out _);
            node.Update(new Vector2(1920, 1080), Bezel, new Vector2(4, 2), out _, out _, out _, out var again, out _, out _);
            node.Update(new Vector2(1920, 1080), Bezel, new Vector2(2, 2), out var size, out _, out _, out var changed, out _, out _);

            // Same checks reference identity, so an identical second call must return the first
            // call's spread.
            Assert.Same(first, again);
            Assert.Equal(4, changed.Count);
            // 3860 = 2·1920 + one gap of 20.
            Assert.Equal(new Vector2(3860, 2185), size);
        }

        [Fact]
        public void Update_SingleScreenHasNoGaps_ZeroColumnsClampTheGapCount()
        {
            var node = BezelCorrection_VlYULLUNf8MLsV16YKRJUK.Create(NodeContext.CurrentRoot);
            node.Update(new Vector2(1920, 1080), Bezel, new Vector2(1, 1), out var size, out _, out _, out var input, out var output, out var texture);
            Assert.Equal(new Vector2(1920, 1080), size);
            // One screen fills the whole two-unit space, while its texture transform is the
            // identity.
            AssertTransform(Assert.Single(output), 2, 2, 0, 0);
            AssertTransform(Assert.Single(input), 2, 2, 0, 0);
            AssertTransform(Assert.Single(texture), 1, 1, 0, 0);

            node.Update(new Vector2(1920, 1080), Bezel, new Vector2(0, 2), out size, out _, out _, out input, out output, out texture);
            // Zero columns give width 0 rather than -20, because the gap count does not go below
            // zero.
            Assert.Equal(new Vector2(0, 2185), size);
            Assert.All(new[] { input, output, texture }, Assert.Empty);
        }
    }
}
