// Stand-in for the host's VL.Core.CompilerServices (not the real one): the attributes the
// generated files carry, the assembly initializers and how the host collects them.
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace VL.Core.CompilerServices
{
    public sealed class ShowCategoryAttribute : Attribute
    {
        public ShowCategoryAttribute(bool showCategory) { }
    }

    public sealed class NameAttribute : Attribute
    {
        public NameAttribute(string name) { }
    }

    public sealed class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string category) { }
    }

    public sealed class SmellAttribute : Attribute
    {
        public SmellAttribute(SymbolSmell smell) { }
    }

    public sealed class CreateNewAttribute : Attribute { }

    public sealed class CreateDefaultAttribute : Attribute { }

    /// <summary>
    /// An assembly's registration with its host.
    /// </summary>
    public abstract class AssemblyInitializer
    {
        public virtual void CollectDependencies(DependencyCollector collector) { }

        public virtual void Configure(AppHost appHost) { }
    }

    public abstract class AssemblyInitializer<T> : AssemblyInitializer where T : AssemblyInitializer<T>, new()
    {
        public static T Default { get; } = new T();
    }

    public abstract class PatchedAssemblyInitializer<T> : AssemblyInitializer<T> where T : PatchedAssemblyInitializer<T>, new()
    {
    }

    /// <summary>
    /// What the host learns from the initializers: each dependency once, after its own
    /// dependencies, and the package path names.
    /// </summary>
    public sealed class DependencyCollector
    {
        private readonly List<AssemblyInitializer> initializers = new List<AssemblyInitializer>();
        private readonly Dictionary<string, string> paths = new Dictionary<string, string>();

        public IReadOnlyList<AssemblyInitializer> Initializers => initializers;

        public IReadOnlyDictionary<string, string> Paths => paths;

        public void AddDependency(AssemblyInitializer initializer)
        {
            if (initializers.Contains(initializer))
                return;
            initializer.CollectDependencies(this);
            initializers.Add(initializer);
        }

        public void AddPath(string path, string name) => paths[name] = path;
    }

    public static class CollectionExtensions
    {
        public static ReadOnlySpan<T> AsSpan<T>(this Spread<T> spread) => spread.items;
    }
}
