// Stand-in for the Java class library's element semantics (equals, hashCode, natural order, toString) shared by the java.* stand-ins.
namespace java.util
{
    /// <summary>Java equality, hashing, ordering and toString for arbitrary elements, as collections need them.</summary>
    internal static class JavaHelper
    {
        internal static bool Eq(object a, object b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a == null || b == null) return false;
            return global::java.lang.Object.instancehelper_equals(a, b);
        }

        internal static int Hash(object o)
        {
            if (o == null) return 0;
            if (o is string s)
            {
                int h = 0;
                foreach (char c in s) h = unchecked(31 * h + c);
                return h;
            }
            return global::java.lang.Object.instancehelper_hashCode(o);
        }

        internal static string Str(object o)
        {
            if (o == null) return "null";
            if (o is string s) return s;
            if (o is bool b) return b ? "true" : "false";
            return global::java.lang.Object.instancehelper_toString(o);
        }

        /// <summary>Natural ordering (Java Comparable): strings ordinal, numbers by value.</summary>
        internal static int CompareNatural(object a, object b)
        {
            if (a == null || b == null) throw new global::java.lang.NullPointerException();
            if (a is string sa && b is string sb) return string.CompareOrdinal(sa, sb);
            if (a is global::java.lang.Comparable ca) return ca.compareTo(b);
            if (a is System.IComparable ic) return ic.CompareTo(b);
            throw new global::java.lang.ClassCastException(a.GetType().FullName + " cannot be cast to java.lang.Comparable");
        }

        internal static int Compare(global::java.util.Comparator cmp, object a, object b)
            => cmp == null ? CompareNatural(a, b) : cmp.compare(a, b);

        internal sealed class EqComparer : System.Collections.Generic.IEqualityComparer<object>
        {
            internal static readonly EqComparer Instance = new EqComparer();
            public new bool Equals(object a, object b) => Eq(a, b);
            public int GetHashCode(object o) => Hash(o);
        }

        /// <summary>Sentinel standing for a null key in dictionaries that refuse null.</summary>
        internal static readonly object NullKey = new object();
        internal static object Wrap(object key) => key ?? NullKey;
        internal static object Unwrap(object key) => ReferenceEquals(key, NullKey) ? null : key;
    }

    /// <summary>Adapts a java.util.Iterator to a .NET enumerator so foreach works over Java collections.</summary>
    internal sealed class IteratorEnumerator : System.Collections.IEnumerator
    {
        private readonly global::java.util.Iterator it;
        private object current;
        internal IteratorEnumerator(global::java.util.Iterator it) { this.it = it; }
        public object Current => current;
        public bool MoveNext()
        {
            if (!it.hasNext()) return false;
            current = it.next();
            return true;
        }
        public void Reset() => throw new System.NotSupportedException();
    }
}
