/*
 * Exposes InverseBilerp as a node by passing five vectors to the external Bilerp.InverseBilerp
 * call and returning its result unchanged.
 */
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

using VLObject = VL.Core.IVLObject; // so we don't need to use fully qualified names all the time

namespace _VL_Addons_2D_._2D
{
    public static class _Operations_
    {
        [ShowCategory(true)]
        public static void InverseBilerp(global::Stride.Core.Mathematics.Vector2 P_In, global::Stride.Core.Mathematics.Vector2 A_In, global::Stride.Core.Mathematics.Vector2 B_In, global::Stride.Core.Mathematics.Vector2 C_In, global::Stride.Core.Mathematics.Vector2 D_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // The arguments go through in the order P, A, B, C, D with no checks or reordering.
            // Their meaning, and what happens on degenerate input, are therefore decided entirely
            // by Bilerp.InverseBilerp.
            Output_Out = global::Bilerp.Bilerp.InverseBilerp(P_In, A_In, B_In, C_In, D_In);
        }
    }
}
