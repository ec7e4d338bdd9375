/*
 * Defines the package's application object, which holds no fields. Create and CreateDefault build
 * it with a node context tagged by fixed definition ids. CreateDefault also uses a thread-static
 * field to stop itself from being re-entered on the same thread. Update, __Create__,
 * __CreateDefault__ and __WITH__ all return the same instance, and __ReadProperty__ recognizes no
 * keys. Adding state would require matching changes in __With__ and __ReadProperty__.
 */
using System;
using System.Collections.Generic;
using VL.Core.Diagnostics;

using VL.Lib.IO.Notifications;
using VL.Lib.IO;
using VL.Lib.Animation;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Utils;
using VL.Core.Reactive;

using VLObject = VL.Core.IVLObject; // so we don't need to use fully qualified names all the time

namespace _VL_Addons_2D_.__auto
{
    [System.Serializable]
    [Name("VL.Addons.2DApplication")]
    [Category("2D")]
    [Smell(VL.Core.SymbolSmell.BadDocumentation)]
    public sealed class VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0  : PatchedObject<VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0>, IDisposable
    {

        public VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0() { }
        public VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0(NodeContext context, uint identity) : base(context, identity) { }
        public VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0(VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0 other)
            : base(other)
        {
        }


        /* NodeBuilders (Shared_Factory) */
        [ThreadStatic] public static VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0 __instanceBeingConstructed__;

        /// <summary>
        /// Create NodeBuilder
        /// </summary>
        [CreateNew]
        [ShowCategory(true)]
        [Smell(SymbolSmell.BadDocumentation)]
        public static VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0 Create(NodeContext Node_Context)
        {
            // This uses the same two ids as CreateDefault, so both factory paths tag their
            // instances with the same definition.
            Node_Context = Node_Context.WithDefinitionId("MebI6kYcoQiNrmuHqTF6UW", "JA01cnmq95ONWaEkxRcFf0");
            return new VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0(Node_Context, NewIdentity()).__Create__(Node_Context);
        }

        /// <summary>
        /// CreateDefault NodeBuilder
        /// </summary>
        [CreateDefault]
        [ShowCategory(true)]
        [Smell(SymbolSmell.BadDocumentation)]
        public static VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0 CreateDefault()
        {
            // A non-null field means CreateDefault was entered again on this thread while an
            // instance was still being built. The pending instance is handed to ReportRecursive
            // instead of starting another construction.
            if (__instanceBeingConstructed__ != null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                return (__instanceBeingConstructed__ = new VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("MebI6kYcoQiNrmuHqTF6UW", "JA01cnmq95ONWaEkxRcFf0"), NewIdentity()))
                    .__CreateDefault__();
            }
            finally
            {
                // The field is cleared in finally, so the next call on this thread starts fresh
                // even if construction threw.
                __instanceBeingConstructed__ = null;
            }
        }

        [ShowCategory(true)]
        [Smell(SymbolSmell.BadDocumentation)]
        public VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0 Update()
        {
            return this;
        }

        [Smell(SymbolSmell.BadDocumentation)]
        public VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0 __Create__(NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // so deeply nested creation fails with a catchable exception instead of overflowing
            // the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [Smell(SymbolSmell.BadDocumentation)]
        public VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0 __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The interface Dispose runs the public Dispose inside the scope returned by
            // MakeCurrentIfNone, and that scope is disposed right after.
            using (var f = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }


        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored because there are no properties to set, and the
            // same instance is returned.
            return __WITH__();
        }

        internal VL_Addons_2DApplication_JA78culn36OMWjNexTcJy0 __WITH__()
        {
            var __result__ = this;
            return __result__;
        }

        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {

                default:
                    // There are no readable properties, so every key, including null, falls
                    // through to here and yields null.
                    return null;
            }
        }
    }
}
