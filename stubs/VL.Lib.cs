// Stand-in for the host's VL.Lib collections (not the real ones): the immutable Spread, its
// builder and the spread alignment; the other VL.Lib namespaces hold nothing the add-on calls.
using System.Collections;
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    /// <summary>
    /// An immutable list.
    /// </summary>
    public sealed class Spread<T> : IReadOnlyList<T>
    {
        internal static readonly Spread<T> Empty = new Spread<T>(new T[0]);

        internal readonly T[] items;

        internal Spread(T[] items) => this.items = items;

        public int Count => items.Length;

        public T this[int index] => items[index];

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class SpreadBuilder<T>
    {
        private readonly List<T> items;

        internal SpreadBuilder(int capacityHint) => items = new List<T>(capacityHint);

        public void Add(T item) => items.Add(item);

        public Spread<T> Commit() => new Spread<T>(items.ToArray());
    }
}

namespace VL.Lib.Collections.Spread.SpreadGenerators
{
    public enum LinearSpreadAlignment
    {
        Centered,
        Block,
    }
}

namespace VL.Lib.Basics.Resources { }
namespace VL.Lib.Basics.Video { }
namespace VL.Lib.IO { }
namespace VL.Lib.IO.Notifications { }
namespace VL.Lib.Animation { }
