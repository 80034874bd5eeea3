// Stand-in for java.util.AbstractMap (Java class library): map behaviour built on an entry set, shared by the map stand-ins.
namespace java.util
{
    public abstract class AbstractMap : global::java.lang.Object, Map
    {
        protected AbstractMap() { }

        public abstract Set entrySet();

        public virtual int size() => entrySet().size();
        public virtual bool isEmpty() => size() == 0;

        protected internal virtual Map.Entry FindEntry(object key)
        {
            for (Iterator it = entrySet().iterator(); it.hasNext();)
            {
                Map.Entry e = (Map.Entry)it.next();
                if (JavaHelper.Eq(key, e.getKey())) return e;
            }
            return null;
        }

        public virtual bool containsKey(object key) => FindEntry(key) != null;

        public virtual object get(object key) => FindEntry(key)?.getValue();

        public virtual object put(object key, object value) => throw new global::java.lang.UnsupportedOperationException();

        public virtual object remove(object key)
        {
            for (Iterator it = entrySet().iterator(); it.hasNext();)
            {
                Map.Entry e = (Map.Entry)it.next();
                if (JavaHelper.Eq(key, e.getKey()))
                {
                    object v = e.getValue();
                    it.remove();
                    return v;
                }
            }
            return null;
        }

        public virtual void putAll(Map m)
        {
            for (Iterator it = m.entrySet().iterator(); it.hasNext();)
            {
                Map.Entry e = (Map.Entry)it.next();
                put(e.getKey(), e.getValue());
            }
        }

        public virtual void clear() => entrySet().clear();

        /// <summary>
        /// Java's AbstractMap keeps its key set and values view in fields and returns the same
        /// object on each call, while this stub builds a new view every time keySet or values is
        /// called.
        /// </summary>
        public virtual Set keySet() => new KeyView(this);
        public virtual Collection values() => new ValueView(this);

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this)) return true;
            if (!(o is Map m) || m.size() != size()) return false;
            for (Iterator it = entrySet().iterator(); it.hasNext();)
            {
                Map.Entry e = (Map.Entry)it.next();
                object k = e.getKey(), v = e.getValue();
                if (v == null)
                {
                    if (m.get(k) != null || !m.containsKey(k)) return false;
                }
                else if (!JavaHelper.Eq(v, m.get(k))) return false;
            }
            return true;
        }

        public override int hashCode()
        {
            int h = 0;
            for (Iterator it = entrySet().iterator(); it.hasNext();) h = unchecked(h + JavaHelper.Hash(it.next()));
            return h;
        }

        public override string toString()
        {
            var sb = new System.Text.StringBuilder("{");
            bool first = true;
            for (Iterator it = entrySet().iterator(); it.hasNext();)
            {
                Map.Entry e = (Map.Entry)it.next();
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(ReferenceEquals(e.getKey(), this) ? "(this Map)" : JavaHelper.Str(e.getKey()));
                sb.Append('=');
                sb.Append(ReferenceEquals(e.getValue(), this) ? "(this Map)" : JavaHelper.Str(e.getValue()));
            }
            return sb.Append('}').ToString();
        }

        private sealed class KeyView : AbstractSet
        {
            private readonly AbstractMap map;
            internal KeyView(AbstractMap map) { this.map = map; }
            public override int size() => map.size();
            public override bool contains(object o) => map.containsKey(o);
            public override bool remove(object o)
            {
                if (!map.containsKey(o)) return false;
                map.remove(o);
                return true;
            }
            public override void clear() => map.clear();
            public override Iterator iterator() => new Projecting(map.entrySet().iterator(), true);
        }

        private sealed class ValueView : AbstractCollection
        {
            private readonly AbstractMap map;
            internal ValueView(AbstractMap map) { this.map = map; }
            public override int size() => map.size();
            public override void clear() => map.clear();
            public override Iterator iterator() => new Projecting(map.entrySet().iterator(), false);
        }

        private sealed class Projecting : global::java.lang.Object, Iterator
        {
            private readonly Iterator entries;
            private readonly bool keys;
            internal Projecting(Iterator entries, bool keys) { this.entries = entries; this.keys = keys; }
            public bool hasNext() => entries.hasNext();
            public object next()
            {
                Map.Entry e = (Map.Entry)entries.next();
                return keys ? e.getKey() : e.getValue();
            }
            public void remove() => entries.remove();
        }

        internal static bool EntryEquals(Map.Entry self, object o)
        {
            if (ReferenceEquals(self, o)) return true;
            return o is Map.Entry e && JavaHelper.Eq(self.getKey(), e.getKey()) && JavaHelper.Eq(self.getValue(), e.getValue());
        }

        internal static int EntryHash(Map.Entry self) => JavaHelper.Hash(self.getKey()) ^ JavaHelper.Hash(self.getValue());
    }
}
