// Stand-in for java8.util.Objects and Comparators (streamsupport backport of java.util.Objects and Comparator's static methods).
namespace java8.util
{
    public sealed class Objects
    {
        private Objects() { }
        public static bool nonNull(object obj) => obj != null;
    }

    public sealed class Comparators
    {
        private Comparators() { }

        /// <summary>Orders by the natural order of the key the function extracts.</summary>
        public static global::java.util.Comparator comparing(global::java8.util.function.Function keyExtractor)
        {
            if (keyExtractor == null) throw new global::java.lang.NullPointerException();
            return new KeyComparator(keyExtractor);
        }

        private sealed class KeyComparator : global::java.lang.Object, global::java.util.Comparator
        {
            private readonly global::java8.util.function.Function key;
            internal KeyComparator(global::java8.util.function.Function key) { this.key = key; }
            public int compare(object a, object b) => global::java.util.JavaHelper.CompareNatural(key.apply(a), key.apply(b));
            bool global::java.util.Comparator.equals(object obj) => ReferenceEquals(this, obj);
        }
    }
}
