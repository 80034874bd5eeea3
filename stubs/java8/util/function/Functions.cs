// Stand-in for java8.util.function (streamsupport backport of java.util.function): the functional interfaces the code implements and the static helpers it calls (Functions.identity, Predicates.and).
namespace java8.util.function
{
    public interface Function { object apply(object t); }
    public interface Supplier { object get(); }
    public interface Consumer { void accept(object t); }
    public interface BiConsumer { void accept(object t, object u); }
    public interface Predicate { bool test(object t); }

    public sealed class Functions
    {
        private Functions() { }

        public static Function identity() => Identity.Instance;

        private sealed class Identity : global::java.lang.Object, Function
        {
            internal static readonly Identity Instance = new Identity();
            public object apply(object t) => t;
        }
    }

    public sealed class Predicates
    {
        private Predicates() { }

        /// <summary>True when both hold; the second is not asked when the first fails.</summary>
        public static Predicate and(Predicate first, Predicate other) => new Both(first, other);

        private sealed class Both : global::java.lang.Object, Predicate
        {
            private readonly Predicate a, b;
            internal Both(Predicate a, Predicate b)
            {
                this.a = a ?? throw new global::java.lang.NullPointerException();
                this.b = b ?? throw new global::java.lang.NullPointerException();
            }
            public bool test(object t) => a.test(t) && b.test(t);
        }
    }
}
