// Stand-in for java8.util.stream (streamsupport backport of java.util.stream): Stream, StreamSupport, RefStreams, Collector and Collectors, as sequential lazy pipelines over System.Collections.Generic.IEnumerable.
namespace java8.util.stream
{
    /// <summary>
    /// All streams here are sequential Pipelines over a .NET IEnumerable, and nothing is ever
    /// closed: Java's flatMap closes each inner stream after pushing its contents, this one does
    /// not.
    /// </summary>
    public interface Stream
    {
        Stream filter(global::java8.util.function.Predicate predicate);
        Stream map(global::java8.util.function.Function mapper);
        /// <summary>Each element's stream, one after another; the mapper returns a Stream.</summary>
        Stream flatMap(global::java8.util.function.Function mapper);
        void forEach(global::java8.util.function.Consumer action);
        object collect(Collector collector);
        bool anyMatch(global::java8.util.function.Predicate predicate);
        global::java8.util.Optional findFirst();
    }

    /// <summary>How a stream is gathered into a result: a container is made, fed each element, then finished.</summary>
    public interface Collector
    {
        global::java8.util.function.Supplier supplier();
        global::java8.util.function.BiConsumer accumulator();
        global::java8.util.function.Function finisher();
    }

    /// <summary>The one stream implementation: each operation wraps the source sequence lazily; a terminal operation runs it once.</summary>
    internal sealed class Pipeline : global::java.lang.Object, Stream
    {
        private readonly System.Collections.Generic.IEnumerable<object> source;
        private bool linkedOrConsumed;

        internal Pipeline(System.Collections.Generic.IEnumerable<object> source) { this.source = source; }

        /// <summary>The elements, once: a stream can be operated upon only once, as in Java.</summary>
        internal System.Collections.Generic.IEnumerable<object> Take()
        {
            if (linkedOrConsumed) throw new global::java.lang.IllegalStateException("stream has already been operated upon or closed");
            linkedOrConsumed = true;
            return source;
        }

        private static T NotNull<T>(T o) where T : class => o ?? throw new global::java.lang.NullPointerException();

        public Stream filter(global::java8.util.function.Predicate predicate)
        {
            NotNull(predicate);
            return new Pipeline(System.Linq.Enumerable.Where(Take(), o => predicate.test(o)));
        }

        public Stream map(global::java8.util.function.Function mapper)
        {
            NotNull(mapper);
            return new Pipeline(System.Linq.Enumerable.Select(Take(), o => mapper.apply(o)));
        }

        public Stream flatMap(global::java8.util.function.Function mapper)
        {
            NotNull(mapper);
            return new Pipeline(FlatMap(Take(), mapper));
        }

        private static System.Collections.Generic.IEnumerable<object> FlatMap(System.Collections.Generic.IEnumerable<object> seq, global::java8.util.function.Function mapper)
        {
            foreach (object o in seq)
            {
                // Only this stub's Pipeline is accepted here; any other Stream implementation
                // fails the cast with InvalidCastException, whereas Java's flatMap takes any
                // Stream.
                var inner = (Pipeline)mapper.apply(o);
                if (inner == null) continue;
                foreach (object x in inner.Take()) yield return x;
            }
        }

        public void forEach(global::java8.util.function.Consumer action)
        {
            NotNull(action);
            foreach (object o in Take()) action.accept(o);
        }

        public object collect(Collector collector)
        {
            // A null collector is not checked and fails with .NET's NullReferenceException, where
            // Java's collect throws NullPointerException.
            object container = collector.supplier().get();
            global::java8.util.function.BiConsumer acc = collector.accumulator();
            foreach (object o in Take()) acc.accept(container, o);
            return collector.finisher().apply(container);
        }

        public bool anyMatch(global::java8.util.function.Predicate predicate)
        {
            NotNull(predicate);
            foreach (object o in Take()) if (predicate.test(o)) return true;
            return false;
        }

        /// <summary>The first element; a null first element is an error, as in Java.</summary>
        public global::java8.util.Optional findFirst()
        {
            foreach (object o in Take())
            {
                if (o == null) throw new global::java.lang.NullPointerException();
                return global::java8.util.Optional.ofNullable(o);
            }
            return global::java8.util.Optional.Empty;
        }
    }

    public sealed class StreamSupport
    {
        private StreamSupport() { }

        /// <summary>A sequential stream over the collection's elements, read when the stream runs.</summary>
        public static Stream stream(global::java.util.Collection c)
        {
            if (c == null) throw new global::java.lang.NullPointerException();
            return new Pipeline(Iterate(c));
        }

        private static System.Collections.Generic.IEnumerable<object> Iterate(global::java.util.Collection c)
        {
            for (global::java.util.Iterator it = c.iterator(); it.hasNext();) yield return it.next();
        }
    }

    public sealed class RefStreams
    {
        private RefStreams() { }

        /// <summary>
        /// The array is copied when the stream is made, so later writes to it are not seen; Java's
        /// Stream.of streams over the caller's array itself.
        /// </summary>
        public static Stream of(params object[] values) => new Pipeline((object[])values.Clone());
        public static Stream empty() => new Pipeline(new object[0]);
    }

    /// <summary>
    /// joining appends any element through JavaHelper.Str with no cast, so it accepts elements that
    /// are not text, while Java's joining only takes CharSequence elements.
    /// </summary>
    public sealed class Collectors
    {
        private Collectors() { }

        /// <summary>Into a new ArrayList, in encounter order.</summary>
        public static Collector toList() =>
            new Simple(() => new global::java.util.ArrayList(), (c, o) => ((global::java.util.List)c).add(o), c => c);

        /// <summary>The elements' text (CharSequences) joined with nothing between.</summary>
        public static Collector joining() =>
            new Simple(() => new System.Text.StringBuilder(),
                (c, o) => ((System.Text.StringBuilder)c).Append(global::java.util.JavaHelper.Str(o)),
                c => c.ToString());

        private sealed class Simple : global::java.lang.Object, Collector
        {
            private readonly System.Func<object> make;
            private readonly System.Action<object, object> add;
            private readonly System.Func<object, object> finish;

            internal Simple(System.Func<object> make, System.Action<object, object> add, System.Func<object, object> finish)
            {
                this.make = make;
                this.add = add;
                this.finish = finish;
            }

            public global::java8.util.function.Supplier supplier() => new Fn(make, null, null);
            public global::java8.util.function.BiConsumer accumulator() => new Fn(null, add, null);
            public global::java8.util.function.Function finisher() => new Fn(null, null, finish);
        }

        private sealed class Fn : global::java.lang.Object, global::java8.util.function.Supplier, global::java8.util.function.BiConsumer, global::java8.util.function.Function
        {
            private readonly System.Func<object> make;
            private readonly System.Action<object, object> add;
            private readonly System.Func<object, object> finish;
            internal Fn(System.Func<object> make, System.Action<object, object> add, System.Func<object, object> finish)
            {
                this.make = make;
                this.add = add;
                this.finish = finish;
            }
            public object get() => make();
            public void accept(object t, object u) => add(t, u);
            public object apply(object t) => finish(t);
        }
    }
}
