/*
 * Registers the VL.Addons.2D assembly with the VL runtime and supplies the arithmetic that its
 * generic math calls need. The initializer declares the core library initializer as a dependency
 * and adds this package's path. It then defers to the base class for everything else. The struct
 * forwards add, subtract, multiply and divide for float and Vector2, and greater-than for int, to
 * the matching core library operations. Generic code such as the Map call in the hit-test
 * operations can therefore take this struct as a type argument and get concrete arithmetic for
 * those element types.
 */
using System;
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

namespace _VL_Addons_2D_
{
    public sealed class MebI6kYcoQiNrmuHqTF6UWInitializer : VL.Core.CompilerServices.PatchedAssemblyInitializer<MebI6kYcoQiNrmuHqTF6UWInitializer>
    {
        public override void CollectDependencies(VL.Core.CompilerServices.DependencyCollector collector)
        {
            // The core library is declared as a dependency because the arithmetic forwarded below
            // and the hit-test operations call into core library types. It is added before the
            // base call runs.
            collector.AddDependency(VL.Core.CompilerServices.AssemblyInitializer<_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer>.Default);
            // Registers the package name as a path with the collector, ahead of whatever the base
            // implementation adds.
            collector.AddPath("", "VL.Addons.2D");
            base.CollectDependencies(collector);
        }

        public override void Configure(VL.Core.AppHost appHost)
        {
            // Only the base configuration runs; this assembly registers nothing extra with the app
            // host.
            base.Configure(appHost);
        }
    }
}

namespace _VL_Addons_2D_
{
    /// <summary>
    /// Each method forwards its arguments in the same order to one core operation. For Minus and
    /// Divide this means Input_In is the left operand and Input_2_In the right, so swapping the
    /// arguments here would change the results of every generic caller.
    /// </summary>
    public struct __AdaptiveImplementations__MebI6kYcoQiNrmuHqTF6UW : _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<System.Int32>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<global::Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<global::Stride.Core.Mathematics.Vector2>
    {
        public void OperatorMultiply(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) { _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(Input_In, Input_2_In, out Output_Out); }

        public void OperatorMinus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) { _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(Input_In, Input_2_In, out Output_Out); }

        public void OperatorPlus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) { _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(Input_In, Input_2_In, out Output_Out); }

        public void OperatorDivide(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) { _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(Input_In, Input_2_In, out Output_Out); }

        /// <summary>
        /// Greater-than is provided for Int32 only. Generic code that needs a float or Vector2
        /// comparison cannot take this struct as its implementation.
        /// </summary>
        public void OperatorGreater(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out) { _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(Input_In, Input_2_In, out Result_Out); }

        /// <summary>
        /// These four Vector2 forwards supply the arithmetic when MouseRemap passes this struct as
        /// the second type argument of Map.
        /// </summary>
        public void OperatorMultiply(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out) { _CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply(Input_In, Input_2_In, out Output_Out); }

        public void OperatorMinus(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out) { _CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus(Input_In, Input_2_In, out Output_Out); }

        public void OperatorPlus(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out) { _CoreLibBasics_._2D.Vector2._Operations_.OperatorPlus(Input_In, Input_2_In, out Output_Out); }

        public void OperatorDivide(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out) { _CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide(Input_In, Input_2_In, out Output_Out); }
    }
}
