// Stand-in for java.util.HashMap and LinkedHashMap (Java class library), handing on to System.Collections.Generic.Dictionary keyed by Java equals/hashCode; entries are kept in insertion order.
namespace java.util
{
    [System.Serializable]
    public class HashMap : AbstractMap, global::java.io.Serializable.__Interface
    {
        internal sealed class Node : global::java.lang.Object, Map.Entry
        {
            internal readonly object key;
            internal object value;
            internal Node before, after;
            internal bool removed;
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

        private readonly System.Collections.Generic.Dictionary<object, Node> index =
            new System.Collections.Generic.Dictionary<object, Node>(JavaHelper.EqComparer.Instance);
        private Node head, tail;
        internal int modCount;

        /// <summary>
        /// Java's HashMap also has constructors that take an initial capacity, a load factor or a
        /// map to copy; only the empty one exists in this stub.
        /// </summary>
        public HashMap() { }

        private Node Find(object key)
        {
            index.TryGetValue(JavaHelper.Wrap(key), out Node n);
            return n;
        }

        protected internal override Map.Entry FindEntry(object key) => Find(key);

        private void Unlink(Node n)
        {
            if (n.before != null) n.before.after = n.after; else head = n.after;
            if (n.after != null) n.after.before = n.before; else tail = n.before;
            n.before = n.after = null;
        }

        private void LinkLast(Node n)
        {
            n.before = tail;
            n.after = null;
            if (tail != null) tail.after = n; else head = n;
            tail = n;
        }

        public override int size() => index.Count;
        public override bool isEmpty() => index.Count == 0;
        public override bool containsKey(object key) => index.ContainsKey(JavaHelper.Wrap(key));

        public override object get(object key)
        {
            return Find(key)?.value;
        }

        public override object put(object key, object value)
        {
            Node n = Find(key);
            if (n != null)
            {
                object old = n.value;
                n.value = value;
                return old;
            }
            n = new Node(key, value);
            index[JavaHelper.Wrap(key)] = n;
            LinkLast(n);
            modCount++;
            return null;
        }

        private void RemoveNode(Node n)
        {
            index.Remove(JavaHelper.Wrap(n.key));
            Unlink(n);
            n.removed = true;
            modCount++;
        }

        public override object remove(object key)
        {
            Node n = Find(key);
            if (n == null) return null;
            RemoveNode(n);
            return n.value;
        }

        public override void clear()
        {
            for (Node n = head; n != null; n = n.after) n.removed = true;
            index.Clear();
            head = tail = null;
            modCount++;
        }

        public override Set keySet() => new KeyView(this);
        public override Collection values() => new ValueView(this);
        public override Set entrySet() => new EntryView(this);

        private sealed class NodeIterator : global::java.lang.Object, Iterator
        {
            private readonly HashMap map;
            private readonly int mode; // 0 key, 1 value, 2 entry
            private Node nextNode, last;
            private int expected;
            internal NodeIterator(HashMap map, int mode) { this.map = map; this.mode = mode; nextNode = map.head; expected = map.modCount; }
            public bool hasNext() => nextNode != null;
            public object next()
            {
                if (map.modCount != expected) throw new ConcurrentModificationException();
                if (nextNode == null) throw new NoSuchElementException();
                last = nextNode;
                nextNode = nextNode.after;
                return mode == 0 ? last.key : mode == 1 ? last.value : (object)last;
            }
            public void remove()
            {
                if (last == null || last.removed) throw new global::java.lang.IllegalStateException();
                if (map.modCount != expected) throw new ConcurrentModificationException();
                map.RemoveNode(last);
                last = null;
                expected = map.modCount;
            }
        }

        private sealed class KeyView : AbstractSet
        {
            private readonly HashMap map;
            internal KeyView(HashMap map) { this.map = map; }
            public override int size() => map.size();
            public override bool contains(object o) => map.containsKey(o);
            public override bool remove(object o)
            {
                Node n = map.Find(o);
                if (n == null) return false;
                map.RemoveNode(n);
                return true;
            }
            public override void clear() => map.clear();
            public override Iterator iterator() => new NodeIterator(map, 0);
        }

        private sealed class ValueView : AbstractCollection
        {
            private readonly HashMap map;
            internal ValueView(HashMap map) { this.map = map; }
            public override int size() => map.size();
            public override void clear() => map.clear();
            public override Iterator iterator() => new NodeIterator(map, 1);
        }

        private sealed class EntryView : AbstractSet
        {
            private readonly HashMap map;
            internal EntryView(HashMap map) { this.map = map; }
            public override int size() => map.size();
            public override bool contains(object o)
            {
                if (!(o is Map.Entry e)) return false;
                Node n = map.Find(e.getKey());
                return n != null && JavaHelper.Eq(n.value, e.getValue());
            }
            public override bool remove(object o)
            {
                if (!contains(o)) return false;
                map.RemoveNode(map.Find(((Map.Entry)o).getKey()));
                return true;
            }
            public override void clear() => map.clear();
            public override Iterator iterator() => new NodeIterator(map, 2);
        }
    }

    /// <summary>
    /// Java's LinkedHashMap also offers access order through a three-argument constructor, and a
    /// removeEldestEntry hook for eviction; this stub has neither, so it only ever keeps the
    /// insertion order its base class gives.
    /// </summary>
    [System.Serializable]
    public class LinkedHashMap : HashMap
    {
        public LinkedHashMap() { }
    }
}
