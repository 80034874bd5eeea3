// Stand-in for java.util.Iterator, ListIterator and Enumeration (Java class library).
namespace java.util
{
    public interface Iterator
    {
        bool hasNext();
        object next();
        void remove() => throw new global::java.lang.UnsupportedOperationException("remove");
    }

    public interface ListIterator : Iterator
    {
        /// <summary>Replaces the element last returned by next.</summary>
        void set(object o);
    }

    public interface Enumeration
    {
        bool hasMoreElements();
        object nextElement();
    }

    /// <summary>Iterates over a .NET sequence snapshot; remove is not offered.</summary>
    internal sealed class EnumerableIterator : global::java.lang.Object, Iterator, Enumeration
    {
        private readonly System.Collections.IEnumerator e;
        private bool peeked, has;
        internal EnumerableIterator(System.Collections.IEnumerable source) { e = source.GetEnumerator(); }
        public bool hasNext()
        {
            if (!peeked) { has = e.MoveNext(); peeked = true; }
            return has;
        }
        public object next()
        {
            if (!hasNext()) throw new NoSuchElementException();
            peeked = false;
            return e.Current;
        }
        public bool hasMoreElements() => hasNext();
        public object nextElement() => next();
    }
}
