// Stand-in for java.util.EnumSet (Java class library): a set of enum constants kept in ordinal order.
namespace java.util
{
    /// <summary>
    /// Java's EnumSet is abstract and also offers noneOf, of, range, copyOf and complementOf; here
    /// allOf is the only way to build one.
    /// </summary>
    [System.Serializable]
    public class EnumSet : AbstractSet, global::java.io.Serializable.__Interface
    {
        private readonly object[] universe;
        private readonly bool[] present;

        private EnumSet(object[] universe)
        {
            this.universe = universe;
            present = new bool[universe.Length];
        }

        private static object[] Universe(global::java.lang.Class elementType)
        {
            object[] constants = elementType.getEnumConstants();
            if (constants == null) throw new global::java.lang.ClassCastException(elementType.getName() + " not an enum");
            return constants;
        }

        /// <summary>All constants of the enum class, in ordinal order.</summary>
        public static EnumSet allOf(global::java.lang.Class elementType)
        {
            var s = new EnumSet(Universe(elementType));
            for (int i = 0; i < s.present.Length; i++) s.present[i] = true;
            return s;
        }

        private int IndexOf(object o)
        {
            if (o is global::java.lang.Enum e)
            {
                int i = e.ordinal();
                if (i >= 0 && i < universe.Length && ReferenceEquals(universe[i], o)) return i;
            }
            for (int i = 0; i < universe.Length; i++) if (Equals(universe[i], o)) return i;
            return -1;
        }

        public override int size()
        {
            int n = 0;
            foreach (bool b in present) if (b) n++;
            return n;
        }

        public override bool contains(object o)
        {
            int i = IndexOf(o);
            return i >= 0 && present[i];
        }

        public override Iterator iterator() => new Itr(this);

        private sealed class Itr : global::java.lang.Object, Iterator
        {
            private readonly EnumSet set;
            private int next = -1;
            internal Itr(EnumSet set) { this.set = set; Advance(); }
            private void Advance()
            {
                do next++; while (next < set.present.Length && !set.present[next]);
            }
            public bool hasNext() => next < set.present.Length;
            object Iterator.next()
            {
                if (next >= set.present.Length) throw new NoSuchElementException();
                int current = next;
                Advance();
                return set.universe[current];
            }
        }
    }
}
