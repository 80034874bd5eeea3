// Stand-in for java8.util.Optional (streamsupport backport of java.util.Optional): a value that may be absent.
namespace java8.util
{
    public sealed class Optional : global::java.lang.Object
    {
        internal static readonly Optional Empty = new Optional(null);
        private readonly object value;

        private Optional(object value) { this.value = value; }

        public static Optional ofNullable(object value) => value == null ? Empty : new Optional(value);

        public void ifPresent(global::java8.util.function.Consumer consumer)
        {
            if (value != null) consumer.accept(value);
        }

        /// <summary>The mapped value, empty when absent or when the mapper gives null.</summary>
        public Optional map(global::java8.util.function.Function mapper)
        {
            if (mapper == null) throw new global::java.lang.NullPointerException();
            return value == null ? Empty : ofNullable(mapper.apply(value));
        }

        /// <summary>The Optional the mapper gives (which must not be null), empty when absent.</summary>
        public Optional flatMap(global::java8.util.function.Function mapper)
        {
            if (mapper == null) throw new global::java.lang.NullPointerException();
            if (value == null) return Empty;
            Optional r = (Optional)mapper.apply(value);
            if (r == null) throw new global::java.lang.NullPointerException();
            return r;
        }

        public object orElse(object other) => value ?? other;
        public object orElseGet(global::java8.util.function.Supplier other) => value ?? other.get();

        public object orElseThrow(global::java8.util.function.Supplier exceptionSupplier)
        {
            if (value != null) return value;
            throw (System.Exception)exceptionSupplier.get();
        }

        public override bool equals(object obj) => obj is Optional o && global::java.util.JavaHelper.Eq(value, o.value);
        public override int hashCode() => global::java.util.JavaHelper.Hash(value);
        public override string toString() => value == null ? "Optional.empty" : "Optional[" + global::java.util.JavaHelper.Str(value) + "]";
    }
}
