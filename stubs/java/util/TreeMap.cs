// Stand-in for java.util.TreeMap (Java class library): entries kept sorted by the Comparator (or natural order) in a System.Collections.Generic.List searched by binary search.
namespace java.util
{
    [System.Serializable]
    public class TreeMap : AbstractMap, global::java.io.Serializable.__Interface
    {
        private sealed class Node : global::java.lang.Object, Map.Entry
        {
            internal readonly object key;
            internal object value;
            internal Node(object key, object value) { this.key = key; this.value = value; }
            public object getKey() => key;
            public object getValue() => value;
            public object setValue(object value)
            {
                object old = this.value;
                this.value = value;
                return old;
            }
            public override bool equals(object o) => AbstractMap.EntryEquals(this, o);
            public override int hashCode() => AbstractMap.EntryHash(this);
            public override string toString() => JavaHelper.Str(key) + "=" + JavaHelper.Str(value);
        }

        private readonly Comparator cmp;
        private readonly System.Collections.Generic.List<Node> nodes = new System.Collections.Generic.List<Node>();
        private int modCount;

        public TreeMap() { }
        public TreeMap(Comparator comparator) { cmp = comparator; }

        /// <summary>Index of the key, or ~insertionPoint when absent.</summary>
        private int Search(object key)
        {
            int lo = 0, hi = nodes.Count - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) >> 1;
                int c = JavaHelper.Compare(cmp, nodes[mid].key, key);
                if (c < 0) lo = mid + 1;
                else if (c > 0) hi = mid - 1;
                else return mid;
            }
            return ~lo;
        }

        protected internal override Map.Entry FindEntry(object key)
        {
            if (key == null && cmp == null) throw new global::java.lang.NullPointerException();
            int i = Search(key);
            return i >= 0 ? nodes[i] : null;
        }

        public override int size() => nodes.Count;
        public override bool containsKey(object key) => FindEntry(key) != null;
        public override object get(object key) => FindEntry(key)?.getValue();

        public override object put(object key, object value)
        {
            if (key == null && cmp == null) throw new global::java.lang.NullPointerException();
            if (nodes.Count == 0) JavaHelper.Compare(cmp, key, key); // type check like Java
            int i = Search(key);
            if (i >= 0)
            {
                object old = nodes[i].value;
                nodes[i].value = value;
                return old;
            }
            // List.Insert shifts every later entry, so inserts and removals take linear time
            // rather than the logarithmic time of Java's red-black tree.
            nodes.Insert(~i, new Node(key, value));
            modCount++;
            return null;
        }

        public override object remove(object key)
        {
            // Unlike FindEntry and put, this has no null check, so remove(null) on an empty map
            // without a comparator returns null, where Java throws NullPointerException.
            int i = Search(key);
            if (i < 0) return null;
            object v = nodes[i].value;
            nodes.RemoveAt(i);
            modCount++;
            return v;
        }

        public override void clear()
        {
            nodes.Clear();
            modCount++;
        }

        public override Set entrySet() => new EntryView(this);

        private sealed class EntryIterator : global::java.lang.Object, Iterator
        {
            private readonly TreeMap map;
            private int cursor;
            private int lastRet = -1;
            private int expected;
            internal EntryIterator(TreeMap map) { this.map = map; expected = map.modCount; }
            public bool hasNext() => cursor < map.nodes.Count;
            public object next()
            {
                if (map.modCount != expected) throw new ConcurrentModificationException();
                if (cursor >= map.nodes.Count) throw new NoSuchElementException();
                lastRet = cursor;
                return map.nodes[cursor++];
            }
            public void remove()
            {
                if (lastRet < 0) throw new global::java.lang.IllegalStateException();
                if (map.modCount != expected) throw new ConcurrentModificationException();
                map.nodes.RemoveAt(lastRet);
                map.modCount++;
                cursor = lastRet;
                lastRet = -1;
                expected = map.modCount;
            }
        }

        private sealed class EntryView : AbstractSet
        {
            private readonly TreeMap map;
            internal EntryView(TreeMap map) { this.map = map; }
            public override int size() => map.size();
            public override void clear() => map.clear();
            public override Iterator iterator() => new EntryIterator(map);
        }
    }
}
