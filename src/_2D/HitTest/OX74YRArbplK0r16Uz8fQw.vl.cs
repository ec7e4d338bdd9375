/*
 * Tests whether a 2D position lies inside a unit quad or a unit circle placed by a transform
 * matrix, for one matrix or for a whole sequence, and remaps a normalized position into a signed
 * range. Quad and Circle both invert the matrix and carry the position into the shape's local
 * space. There the quad is the open square from -0.5 to 0.5 on each axis, and the circle has
 * radius 0.5 around the origin. The spectral variants call them once per matrix and collect the
 * booleans in input order. All bounds live in public static fields, so changing one affects every
 * caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Resources;

using VL.Lib.IO.Notifications;
using VL.Core.Diagnostics;
using VL.Lib.IO;
using VL.Lib.Animation;
using VL.Lib.Basics.Video;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.CompilerServices.Identity;
using VL.Core.Utils;
using VL.Core.Reactive;
using Stride.Core.Mathematics;

using VLObject = VL.Core.IVLObject; // so we don't need to use fully qualified names all the time

namespace _VL_Addons_2D_._2D.HitTest
{
    public static class _Operations_
    {
        /// <summary>
        /// These four vectors are the range bounds for MouseRemap: (0,0) to (1,1) is the source
        /// range and (-1,1) to (1,-1) is the target. They are parsed from text once, when the
        /// class's static fields are initialized.
        /// </summary>
        public static Vector2 __slot_Hv8Ziix67aSOX9UDqr3Pfy = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Vector2>(@"0, 0", false, "MebI6kYcoQiNrmuHqTF6UW", "Hv8Ziix67aSOX9UDqr3Pfy");

        public static Vector2 __slot_JCvpwKxWd6qOKqLS2hJBtV = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Vector2>(@"1, 1", false, "MebI6kYcoQiNrmuHqTF6UW", "JCvpwKxWd6qOKqLS2hJBtV");

        public static Vector2 __slot_GW4HRlN3UgBOYVdx6e0poy = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Vector2>(@"-1, 1", false, "MebI6kYcoQiNrmuHqTF6UW", "GW4HRlN3UgBOYVdx6e0poy");

        public static Vector2 __slot_TqmoRMJRwTfPOO80skHRL5 = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Vector2>(@"1, -1", false, "MebI6kYcoQiNrmuHqTF6UW", "TqmoRMJRwTfPOO80skHRL5");

        [ShowCategory(false)]
        public static void MouseRemap(global::Stride.Core.Mathematics.Vector2 Input_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // With these bounds, (0,0) maps to (-1,1), (1,1) maps to (1,-1) and (0.5,0.5) maps to
            // (0,0). The target's y bounds run from 1 down to -1, so y is flipped as well as
            // scaled.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Map<global::Stride.Core.Mathematics.Vector2,global::_VL_Addons_2D_.__AdaptiveImplementations__MebI6kYcoQiNrmuHqTF6UW>(Input_In, __slot_Hv8Ziix67aSOX9UDqr3Pfy, __slot_JCvpwKxWd6qOKqLS2hJBtV, __slot_GW4HRlN3UgBOYVdx6e0poy, __slot_TqmoRMJRwTfPOO80skHRL5, out Output_Out);
        }

        [ShowCategory(false)]
        [Name("Quad (Spectral)")]
        public static void Quad_Spectral(global::Stride.Core.Mathematics.Vector2 Mouse_Position_In, IEnumerable<global::Stride.Core.Mathematics.Matrix> Transform_In, out global::VL.Lib.Collections.Spread<System.Boolean> Output_Out)
        {
            // The builder starts from the default Boolean spread with room for 16 items. One bool
            // is added per matrix, so output index i answers for transform i.
            var builder = VL.Core.Utils.CollectionBuilders.GetBuilder(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Boolean>(), 16);
            try
            {
                foreach (var Transform_In_item in Transform_In)
                {
                    Quad(Mouse_Position_In, Transform_In_item, out var _temp_Output_item);
                    builder.Add(_temp_Output_item);
                }
            }
            finally
            {
                // Commit sits in finally, so the builder is committed even if enumerating
                // Transform_In or a hit test throws. The exception still propagates to the caller.
                Output_Out = builder.Commit();
            }
        }

        [ShowCategory(false)]
        [Name("Circle (Spectral)")]
        public static void Circle_Spectral(global::Stride.Core.Mathematics.Vector2 Mouse_Position_In, IEnumerable<global::Stride.Core.Mathematics.Matrix> Transform_In, out global::VL.Lib.Collections.Spread<System.Boolean> Output_Out)
        {
            // Same collection pattern as Quad (Spectral); only the per-item test differs.
            var builder = VL.Core.Utils.CollectionBuilders.GetBuilder(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Boolean>(), 16);
            try
            {
                foreach (var Transform_In_item in Transform_In)
                {
                    Circle(Mouse_Position_In, Transform_In_item, out var _temp_Output_item);
                    builder.Add(_temp_Output_item);
                }
            }
            finally
            {
                Output_Out = builder.Commit();
            }
        }
        /// <summary>
        /// Seed for the AND accumulation in Quad. With true, the result is true only when every
        /// coordinate passes; if this were false, Quad would always return false.
        /// </summary>
        public static System.Boolean __slot_HLXOmRMo2GXPAzNheOSIKD = true;

        /// <summary>
        /// These are the upper and lower bounds of the local square. The comparisons are strict, so
        /// a coordinate of exactly 0.5 or -0.5 counts as outside.
        /// </summary>
        public static System.Single __slot_Sg2H8SrjWlnLGT4uWjV3Ro = 0.5f;

        public static System.Single __slot_VcB5KLoLy4hNwJldNGtcbJ = -0.5f;

        [ShowCategory(false)]
        public static void Quad(global::Stride.Core.Mathematics.Vector2 Mouse_Position_In, global::Stride.Core.Mathematics.Matrix Transform_In, out System.Boolean Output_Out)
        {
            // Inverting the matrix takes the position back into the shape's own space. The fixed
            // ±0.5 bounds then hold for any translation, scale or rotation the matrix applies.
            _CoreLibBasics_._3D.Matrix._Operations_.Invert(Transform_In, out var Matrix_SpreadResult_2);
            _CoreLibBasics_._2D.Vector2._Operations_.Transform(Mouse_Position_In, Matrix_SpreadResult_2, out var Vector_SpreadResult_2);
            _CoreLibBasics_._2D.Vector2._Operations_.ToValues(Vector_SpreadResult_2, out var Values_SpreadResult);
            var Output_SpreadResult = __slot_HLXOmRMo2GXPAzNheOSIKD;
            {
                // ToValues yields X and Y, and each gets the same open-interval test. For a matrix
                // that scales by 2, the inverse halves the position: (0.8,0.2) becomes (0.4,0.1),
                // both values are inside, and the result is true. (1.2,0) becomes (0.6,0), 0.6
                // fails, and the result is false.
                foreach (var Input_In in Values_SpreadResult.AsSpan())
                {
                    _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(Input_In, __slot_VcB5KLoLy4hNwJldNGtcbJ, out var Float32_SpreadResult_3);
                    _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(Input_In, __slot_Sg2H8SrjWlnLGT4uWjV3Ro, out var Float32_SpreadResult_2);
                    _CoreLibBasics_.Primitive.Boolean._Operations_.AND(Float32_SpreadResult_3, Float32_SpreadResult_2, out var Boolean_SpreadResult);
                    // Folding each coordinate's result in with AND means a single failing
                    // coordinate makes the whole result false.
                    _CoreLibBasics_.Primitive.Boolean._Operations_.AND(Boolean_SpreadResult, Output_SpreadResult, out var Boolean_SpreadResult_2);
                    Output_SpreadResult = Boolean_SpreadResult_2;
                }
            }
            Output_Out = Output_SpreadResult;
        }
        /// <summary>
        /// This is the circle's radius in local space, and the comparison against it is strict.
        /// </summary>
        public static System.Single __slot_BDOvjNpmWMFPS8onFvVOUq = 0.5f;

        [ShowCategory(false)]
        public static void Circle(global::Stride.Core.Mathematics.Vector2 Mouse_Position_In, global::Stride.Core.Mathematics.Matrix Transform_In, out System.Boolean Output_Out)
        {
            _CoreLibBasics_._3D.Matrix._Operations_.Invert(Transform_In, out var Matrix_SpreadResult_2);
            _CoreLibBasics_._2D.Vector2._Operations_.Transform(Mouse_Position_In, Matrix_SpreadResult_2, out var Vector_SpreadResult_2);
            // The distance from the local origin is sqrt(x*x+y*y). Local (0.3,0.4) gives
            // sqrt(0.09+0.16)=0.5, which is not less than 0.5, so that point is outside. Local
            // (0.3,0.3) gives about 0.424, which is inside.
            _CoreLibBasics_._2D.Vector2._Operations_.Vector_Split(Vector_SpreadResult_2, out var X_SpreadResult, out var Y_SpreadResult);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(X_SpreadResult, X_SpreadResult, out var Float32_SpreadResult_3);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(Y_SpreadResult, Y_SpreadResult, out var Float32_SpreadResult_2);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(Float32_SpreadResult_3, Float32_SpreadResult_2, out var Float32_SpreadResult_4);
            _CoreLibBasics_.Primitive.Float32._Operations_.Sqrt(Float32_SpreadResult_4, out var Float32_SpreadResult_5);
            // If the matrix scales the axes differently, the hit area in the original space is an
            // ellipse rather than a circle.
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(Float32_SpreadResult_5, __slot_BDOvjNpmWMFPS8onFvVOUq, out var Boolean_SpreadResult);
            Output_Out = Boolean_SpreadResult;
        }
    }
}
