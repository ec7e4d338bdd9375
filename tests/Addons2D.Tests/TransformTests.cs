/*
 * Tests the pixel-based scale and translation operations and sprite-sheet cell placement.
 * AssertNear and AssertTransform are shared with BezelCorrectionTests. AssertTransform reads scale
 * from M11 and M22 and translation from M41 and M42.
 */
using Stride.Core.Mathematics;
using Xunit;
using Transform = _VL_Addons_2D_._2D.Transform._Operations_;

namespace Addons2D.Tests
{
    public class TransformTests
    {
        internal static void AssertNear(float expected, float actual) => Assert.True(System.MathF.Abs(expected - actual) < 1e-4f, $"expected {expected}, got {actual}");

        /// <summary>
        /// Checks a 2D transform's scale and translation.
        /// </summary>
        internal static void AssertTransform(Matrix m, float scaleX, float scaleY, float x, float y)
        {
            AssertNear(scaleX, m.M11);
            AssertNear(scaleY, m.M22);
            AssertNear(x, m.M41);
            AssertNear(y, m.M42);
        }

        [Fact]
        public void ScalePixel_ScalesByPixelSizeAndKeepsTheInputsTranslation()
        {
            // Pixels become units of a two-unit-wide space: 2·512/3840 = 0.26667 and 2·512/2160 =
            // 0.47407.
            Transform.Scale_Pixel(Matrix.Identity, new Vector2(3840, 2160), new Vector2(512, 512), out _, out var size);
            AssertNear(0.26667f, size.X);
            AssertNear(0.47407f, size.Y);

            Transform.Scale_Pixel(Matrix.Translation(1, 2, 0), new Vector2(1000, 500), new Vector2(250, 500), out var output, out _);
            // 2·250/1000 = 0.5 and 2·500/500 = 2, and the input's translation (1, 2) is kept.
            AssertTransform(output, 0.5f, 2, 1, 2);
        }

        [Fact]
        public void TranslatePixel_GrowsYUpward()
        {
            // Half of 3840 pixels is one unit, and pixel y grows downward, so 1080 becomes -1.
            Transform.Translate_Pixel(Matrix.Identity, new Vector2(3840, 2160), new Vector2(1920, 1080), out var output, out var translation);
            Assert.Equal(new Vector2(1, -1), translation);
            AssertTransform(output, 1, 1, 1, -1);
        }

        static Matrix Sprite(int frame, int frameCount)
        {
            Transform.SpriteSheet(frame, frameCount, new Vector2(2048, 1280), new Vector2(128, 128), out var output);
            return output;
        }

        [Fact]
        public void SpriteSheet_PlacesTheFramesCell()
        {
            // 2048x1280 in 128 px cells is 16 columns by 10 rows. Frame 37 is column 5, row 2: x =
            // -0.5 + 5.5/16 = -0.15625 and y = 0.5 - 2.5/10 = 0.25.
            AssertTransform(Sprite(37, 160), 0.0625f, 0.1f, -0.15625f, 0.25f);
            // A strip of one row or one column keeps its cells on the centre line.
            Transform.SpriteSheet(4, 8, new Vector2(1024, 128), new Vector2(128, 128), out var row);
            // Eight cells in one row: frame 4 sits at -0.5 + 4.5/8 = 0.0625.
            AssertTransform(row, 0.125f, 1, 0.0625f, 0);
            Transform.SpriteSheet(4, 8, new Vector2(128, 1024), new Vector2(128, 128), out var column);
            AssertTransform(column, 1, 0.125f, 0, -0.0625f);
        }

        [Fact]
        public void SpriteSheet_WrapsNegativeFramesZeroCountsAndRows()
        {
            // Frame -1 wraps to 159, the last cell (column 15, row 9): x 0.46875, y -0.45.
            AssertTransform(Sprite(-1, 160), 0.0625f, 0.1f, 0.46875f, -0.45f);
            // With a frame count of 0 the first cell is expected.
            AssertTransform(Sprite(7, 0), 0.0625f, 0.1f, -0.46875f, 0.45f);
            // Frame 165 with 200 frames wraps over the sheet's 160 cells to frame 5, the first
            // row's sixth cell.
            AssertTransform(Sprite(165, 200), 0.0625f, 0.1f, -0.15625f, 0.45f);
        }
    }
}
