// Stand-in for java.util.Collections (Java class library): stable sorting and the small immutable lists and sets.
namespace java.util
{
    public sealed class Collections
    {
        private Collections() { }

        private static readonly List EmptyList = new ImmutableList(new object[0]);

        public static void sort(List list) => sort(list, null);

        /// <summary>Stable merge sort, as Java's: equal elements keep their order. A null comparator means natural order.</summary>
        public static void sort(List list, Comparator c)
        {
            object[] a = list.toArray();
            Arrays.StableSort(a, 0, a.Length, c);
            ListIterator it = list.listIterator();
            foreach (object o in a)
            {
                it.next();
                it.set(o);
            }
        }

        public static List emptyList() => EmptyList;
        public static List singletonList(object o) => new ImmutableList(new[] { o });
        public static Set singleton(object o) => new ImmutableSet(new[] { o });

        private sealed class ImmutableList : AbstractList, global::java.io.Serializable.__Interface
        {
            private readonly object[] items;
            internal ImmutableList(object[] items) { this.items = items; }
            public override int size() => items.Length;
            public override object get(int index)
            {
                if (index < 0 || index >= items.Length) throw new global::java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Length);
                return items[index];
            }
        }

        private sealed class ImmutableSet : AbstractSet, global::java.io.Serializable.__Interface
        {
            private readonly object[] items;
            internal ImmutableSet(object[] items) { this.items = items; }
            public override int size() => items.Length;
            public override Iterator iterator() => new EnumerableIterator(items);
        }
    }
}
