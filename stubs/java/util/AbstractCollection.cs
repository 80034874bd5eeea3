// Stand-in for java.util.AbstractCollection, AbstractList and AbstractSet (Java class library): shared behaviour of the collection stand-ins.
namespace java.util
{
    public abstract class AbstractCollection : global::java.lang.Object, Collection
    {
        protected AbstractCollection() { }

        public abstract Iterator iterator();
        public abstract int size();

        public virtual bool isEmpty() => size() == 0;

        public virtual bool contains(object o)
        {
            for (Iterator it = iterator(); it.hasNext();)
                if (JavaHelper.Eq(o, it.next())) return true;
            return false;
        }

        public virtual object[] toArray()
        {
            object[] result = new object[size()];
            int i = 0;
            for (Iterator it = iterator(); it.hasNext();) result[i++] = it.next();
            return result;
        }

        public virtual object[] toArray(object[] a)
        {
            int n = size();
            object[] result = a.Length >= n ? a : (object[])System.Array.CreateInstance(a.GetType().GetElementType(), n);
            int i = 0;
            for (Iterator it = iterator(); it.hasNext();) result[i++] = it.next();
            if (result.Length > n) result[n] = null;
            return result;
        }

        public virtual bool add(object o) => throw new global::java.lang.UnsupportedOperationException();

        public virtual bool remove(object o)
        {
            for (Iterator it = iterator(); it.hasNext();)
            {
                if (JavaHelper.Eq(o, it.next())) { it.remove(); return true; }
            }
            return false;
        }

        public virtual bool addAll(Collection c)
        {
            bool changed = false;
            for (Iterator it = c.iterator(); it.hasNext();)
                if (add(it.next())) changed = true;
            return changed;
        }

        public virtual void clear()
        {
            for (Iterator it = iterator(); it.hasNext();) { it.next(); it.remove(); }
        }

        public override string toString()
        {
            var sb = new System.Text.StringBuilder("[");
            bool first = true;
            for (Iterator it = iterator(); it.hasNext();)
            {
                object o = it.next();
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(ReferenceEquals(o, this) ? "(this Collection)" : JavaHelper.Str(o));
            }
            return sb.Append(']').ToString();
        }

        public System.Collections.IEnumerator GetEnumerator() => new IteratorEnumerator(iterator());
    }

    public abstract class AbstractList : AbstractCollection, List
    {
        /// <summary>Counts structural changes so iterators can fail fast like Java's.</summary>
        protected internal int modCount;

        protected AbstractList() { }

        public abstract object get(int index);
        public virtual object set(int index, object element) => throw new global::java.lang.UnsupportedOperationException();
        public virtual void add(int index, object element) => throw new global::java.lang.UnsupportedOperationException();
        public virtual object remove(int index) => throw new global::java.lang.UnsupportedOperationException();

        public override bool add(object o)
        {
            add(size(), o);
            return true;
        }

        public virtual int indexOf(object o)
        {
            int n = size();
            for (int i = 0; i < n; i++) if (JavaHelper.Eq(o, get(i))) return i;
            return -1;
        }

        public override void clear()
        {
            for (int i = size() - 1; i >= 0; i--) remove(i);
        }

        public override Iterator iterator() => new Itr(this, 0);
        /// <summary>
        /// Returns the same forward-only iterator as iterator(), while Java's list iterator can
        /// also move backwards and add elements.
        /// </summary>
        public virtual ListIterator listIterator() => new Itr(this, 0);
        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this)) return true;
            if (!(o is List other)) return false;
            Iterator a = iterator(), b = other.iterator();
            while (a.hasNext() && b.hasNext())
                if (!JavaHelper.Eq(a.next(), b.next())) return false;
            return !(a.hasNext() || b.hasNext());
        }

        public override int hashCode()
        {
            int h = 1;
            for (Iterator it = iterator(); it.hasNext();) h = unchecked(31 * h + JavaHelper.Hash(it.next()));
            return h;
        }

        private sealed class Itr : global::java.lang.Object, ListIterator
        {
            private readonly AbstractList list;
            private int cursor;
            private int lastRet = -1;
            private int expectedModCount;

            internal Itr(AbstractList list, int index) { this.list = list; cursor = index; expectedModCount = list.modCount; }

            private void Check()
            {
                if (list.modCount != expectedModCount) throw new ConcurrentModificationException();
            }

            public bool hasNext() => cursor < list.size();
            public object next()
            {
                Check();
                if (cursor >= list.size()) throw new NoSuchElementException();
                object o = list.get(cursor);
                lastRet = cursor++;
                return o;
            }
            public void remove()
            {
                if (lastRet < 0) throw new global::java.lang.IllegalStateException();
                Check();
                list.remove(lastRet);
                if (lastRet < cursor) cursor--;
                lastRet = -1;
                expectedModCount = list.modCount;
            }
            public void set(object o)
            {
                if (lastRet < 0) throw new global::java.lang.IllegalStateException();
                Check();
                list.set(lastRet, o);
            }
        }
    }

    public abstract class AbstractSet : AbstractCollection, Set
    {
        protected AbstractSet() { }

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this)) return true;
            if (!(o is Set other) || other.size() != size()) return false;
            for (Iterator it = other.iterator(); it.hasNext();)
                if (!contains(it.next())) return false;
            return true;
        }

        public override int hashCode()
        {
            int h = 0;
            for (Iterator it = iterator(); it.hasNext();) h = unchecked(h + JavaHelper.Hash(it.next()));
            return h;
        }
    }
}
