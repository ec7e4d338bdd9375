// Stand-in for the host's core library VL.CoreLib (not the real one): the operations the
// add-on's generated files call, with the math handed on to Stride.Core.Mathematics.
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Utils;
using VL.Lib.Collections;
using VL.Lib.Collections.Spread.SpreadGenerators;

namespace _VL_CoreLib_
{
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
    }
}

namespace _VL_Collections_.Collections.Spread
{
    public static class _Operations_
    {
        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;
    }

    /// <summary>
    /// GridSpread (2D): Count.X * Count.Y positions, x varying fastest, each axis from low to high
    /// over Size around Center.
    /// </summary>
    public sealed class GridSpread__2D_Fhj5xydYiRTNdXppJ1Dvg1
    {
        public static GridSpread__2D_Fhj5xydYiRTNdXppJ1Dvg1 Create(NodeContext Node_Context) => new GridSpread__2D_Fhj5xydYiRTNdXppJ1Dvg1();

        public GridSpread__2D_Fhj5xydYiRTNdXppJ1Dvg1 Update(Stride.Core.Mathematics.Vector2 Center_In, Stride.Core.Mathematics.Vector2 Size_In, LinearSpreadAlignment Alignment_In, Stride.Core.Mathematics.Vector2 Phase_In, Stride.Core.Mathematics.Int2 Count_In, out Spread<Stride.Core.Mathematics.Vector2> Output_Out)
        {
            var builder = CollectionBuilders.GetBuilder(Spread<Stride.Core.Mathematics.Vector2>.Empty, 16);
            for (var y = 0; y < Count_In.Y; y++)
                for (var x = 0; x < Count_In.X; x++)
                    builder.Add(new Stride.Core.Mathematics.Vector2(
                        Position(x, Count_In.X, Center_In.X, Size_In.X, Phase_In.X, Alignment_In),
                        Position(y, Count_In.Y, Center_In.Y, Size_In.Y, Phase_In.Y, Alignment_In)));
            Output_Out = builder.Commit();
            return this;
        }

        /// <summary>
        /// Centered puts the centres of count equal slices; Block puts the first and last on the
        /// span's ends, a single one on the centre.
        /// </summary>
        private static float Position(int index, int count, float center, float size, float phase, LinearSpreadAlignment alignment)
        {
            var start = center - size / 2 + phase * size;
            if (alignment == LinearSpreadAlignment.Centered)
                return start + size * (index + 0.5f) / count;
            return count == 1 ? center + phase * size : start + size * index / (count - 1);
        }
    }
}

namespace _CoreLibBasics_.Math
{
    public interface IAdaptiveOperatorPlus<T> { void OperatorPlus(T Input_In, T Input_2_In, out T Output_Out); }

    public interface IAdaptiveOperatorMinus<T> { void OperatorMinus(T Input_In, T Input_2_In, out T Output_Out); }

    public interface IAdaptiveOperatorMultiply<T> { void OperatorMultiply(T Input_In, T Input_2_In, out T Output_Out); }

    public interface IAdaptiveOperatorDivide<T> { void OperatorDivide(T Input_In, T Input_2_In, out T Output_Out); }

    public interface IAdaptiveOperatorGreater<T> { void OperatorGreater(T Input_In, T Input_2_In, out bool Result_Out); }
}

namespace _CoreLibBasics_.Math.Ranges.Generic
{
    public static class _Operations_
    {
        /// <summary>
        /// Linear, not clamped: (Input - Input Minimum) / (Input Maximum - Input Minimum) * (Output Maximum - Output Minimum) + Output Minimum.
        /// </summary>
        public static void Map<T, TAdaptive>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, out T Output_Out)
            where TAdaptive : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply<T>, IAdaptiveOperatorDivide<T>
        {
            var ops = default(TAdaptive);
            ops.OperatorMinus(Input_In, Input_Minimum_In, out var offset);
            ops.OperatorMinus(Input_Maximum_In, Input_Minimum_In, out var inputRange);
            ops.OperatorDivide(offset, inputRange, out var ratio);
            ops.OperatorMinus(Output_Maximum_In, Output_Minimum_In, out var outputRange);
            ops.OperatorMultiply(ratio, outputRange, out var scaled);
            ops.OperatorPlus(scaled, Output_Minimum_In, out Output_Out);
        }

        public static void Max<T, TAdaptive>(T Input_In, T Input_2_In, out T Output_Out) where TAdaptive : struct, IAdaptiveOperatorGreater<T>
        {
            default(TAdaptive).OperatorGreater(Input_In, Input_2_In, out var greater);
            Output_Out = greater ? Input_In : Input_2_In;
        }
    }
}

namespace _CoreLibBasics_.Primitive.Float32
{
    public static class _Operations_
    {
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In - Input_2_In;

        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In * Input_2_In;

        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In / Input_2_In;

        public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;

        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;

        public static void Sqrt(float Input_In, out float Output_Out) => Output_Out = System.MathF.Sqrt(Input_In);

        public static void MOD(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In % Input_2_In;

        public static void Floor_Float(float Input_In, out float Output_Out) => Output_Out = System.MathF.Floor(Input_In);
    }
}

namespace _CoreLibBasics_.Primitive.Integer32
{
    public static class _Operations_
    {
        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;

        /// <summary>
        /// Always in 0..Input 2 - 1, for negative inputs too.
        /// </summary>
        public static void ZMOD(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = (Input_In % Input_2_In + Input_2_In) % Input_2_In;
    }
}

namespace _CoreLibBasics_.Primitive.Boolean
{
    public static class _Operations_
    {
        public static void AND(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In && Input_2_In;
    }
}

namespace _CoreLibBasics_.Primitive.Int2
{
    public static class _Operations_
    {
        public static void Int2_Create_Vector2(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Int2 Output_Out) => Output_Out = new Stride.Core.Mathematics.Int2((int)Input_In.X, (int)Input_In.Y);
    }
}

namespace _CoreLibBasics_._2D.Vector2
{
    public static class _Operations_
    {
        public static void OperatorPlus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In - Input_2_In;

        public static void OperatorMultiply(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In * Input_2_In;

        public static void OperatorDivide(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In / Input_2_In;

        public static void Max(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Stride.Core.Mathematics.Vector2.Max(Input_In, Input_2_In);

        public static void Transform(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Matrix Transform_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Stride.Core.Mathematics.Vector2.TransformCoordinate(Input_In, Transform_In);

        public static void ToValues(Stride.Core.Mathematics.Vector2 Input_In, out Spread<float> Output_Out) => Output_Out = new Spread<float>(new[] { Input_In.X, Input_In.Y });

        public static void Vector_Split(Stride.Core.Mathematics.Vector2 Input_In, out float X_Out, out float Y_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
        }

        public static void Vector_Join(float X_In, float Y_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = new Stride.Core.Mathematics.Vector2(X_In, Y_In);

        public static Stride.Core.Mathematics.Vector2 CreateDefault() => Stride.Core.Mathematics.Vector2.Zero;
    }
}

namespace _CoreLibBasics_._3D.Vector4
{
    public static class _Operations_
    {
        public static void Vector_Split(Stride.Core.Mathematics.Vector4 Input_In, out float X_Out, out float Y_Out, out float Z_Out, out float W_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
            Z_Out = Input_In.Z;
            W_Out = Input_In.W;
        }
    }
}

namespace _CoreLibBasics_._3D.Matrix
{
    public static class _Operations_
    {
        public static void Invert(Stride.Core.Mathematics.Matrix Input_In, out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Stride.Core.Mathematics.Matrix.Invert(Input_In);

        public static void OperatorMultiply(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Matrix Input_2_In, out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Input_In * Input_2_In;

        public static Stride.Core.Mathematics.Matrix CreateDefault() => Stride.Core.Mathematics.Matrix.Identity;
    }
}

namespace _CoreLibBasics_._2D.Transform
{
    /// <summary>
    /// The node's own transform comes first, then the input's.
    /// </summary>
    public static class _Operations_
    {
        public static void Scale(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Vector2 Scaling_In, out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Stride.Core.Mathematics.Matrix.Scaling(Scaling_In.X, Scaling_In.Y, 1) * Input_In;

        public static void Translate(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Vector2 Translation_In, out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Stride.Core.Mathematics.Matrix.Translation(Translation_In.X, Translation_In.Y, 0) * Input_In;

        public static void UniformScale(Stride.Core.Mathematics.Matrix Input_In, float Scaling_In, out Stride.Core.Mathematics.Matrix Output_Out) => Scale(Input_In, new Stride.Core.Mathematics.Vector2(Scaling_In), out Output_Out);
    }
}
