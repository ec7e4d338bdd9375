// Stand-in for the host's VL.Core library (not the real one): only the members that the add-on's
// generated files and its start call, written from those callers.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VL.Core
{
    public interface IVLObject
    {
    }

    public enum SymbolSmell
    {
        BadDocumentation = 8,
    }

    /// <summary>
    /// Where a node lives. Nothing here reads a context's definition or parent, so none is kept;
    /// the host makes mutable contexts only.
    /// </summary>
    public sealed class NodeContext
    {
        public static NodeContext CurrentRoot { get; } = new NodeContext();

        private NodeContext()
        {
        }

        public bool IsImmutable => false;

        public NodeContext WithDefinitionId(string documentId, string definitionId) => new NodeContext();

        public NodeContext CreateSubContext(string documentId, string persistentId) => new NodeContext();
    }

    public sealed class AppHost
    {
        [ThreadStatic] private static AppHost current;

        internal static AppHost Current => current;

        /// <summary>
        /// Makes this host current if none is; disposing the result undoes that.
        /// </summary>
        public IDisposable MakeCurrentIfNone()
        {
            if (current != null)
                return new Frame(null);
            current = this;
            return new Frame(this);
        }

        private sealed class Frame : IDisposable
        {
            private readonly AppHost madeCurrent;

            public Frame(AppHost madeCurrent) => this.madeCurrent = madeCurrent;

            public void Dispose()
            {
                if (madeCurrent != null && current == madeCurrent)
                    current = null;
            }
        }
    }

    public abstract class PatchedObject : IVLObject
    {
        private static int lastIdentity;

        private readonly NodeContext context;
        private readonly uint identity;

        protected PatchedObject() : this(NodeContext.CurrentRoot, NewIdentity())
        {
        }

        protected PatchedObject(NodeContext context, uint identity)
        {
            this.context = context;
            this.identity = identity;
        }

        protected PatchedObject(PatchedObject other) : this(other.context, other.identity)
        {
        }

        public static uint NewIdentity() => (uint)Interlocked.Increment(ref lastIdentity);

        public NodeContext __GetContext__() => context;

        public AppHost __GetAppHost__() => AppHost.Current ?? new AppHost();

        protected abstract IVLObject __With__(IReadOnlyDictionary<string, object> values);

        protected abstract object __ReadProperty__(string key);
    }

    public abstract class PatchedObject<T> : PatchedObject where T : PatchedObject<T>
    {
        protected PatchedObject()
        {
        }

        protected PatchedObject(NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected PatchedObject(PatchedObject other) : base(other)
        {
        }
    }
}

namespace VL.Core.Diagnostics { }
namespace VL.Core.Reactive { }
namespace VL.Core.CompilerServices.Identity { }

namespace VL.Core.Utils
{
    public static class CollectionBuilders
    {
        public static VL.Lib.Collections.SpreadBuilder<T> GetBuilder<T>(VL.Lib.Collections.Spread<T> seed, int capacityHint) => new VL.Lib.Collections.SpreadBuilder<T>(capacityHint);
    }
}
