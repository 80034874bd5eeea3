/*
 * Wraps a lazily produced stream of results together with a flag saying whether the source has
 * further items. Simple holds a supplier that is asked for a fresh stream on every stream(),
 * list() or collect() call. map and filter build new Simples whose suppliers compose on the
 * source's stream at call time. buffered drains a result once into a list so it can be replayed.
 * Wrapper delegates to another PartialResult through its overridable stream() and hasMore().
 * Derived results copy the more-items flag when they are created rather than tracking it
 * afterwards.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using java8.util.function;
using java8.util.stream;

namespace be.recipe.api.series
{
    [Signature(
        "<T:Ljava/lang/Object;>Ljava/lang/Object;"
    )]
    public interface PartialResult
    {
        [Signature(
            "<C:Ljava/lang/Object;>(Ljava8/util/function/Function<-TT;+TC;>;)Lbe/recipe/api/series/PartialResult<TC;>;"
        )]
        PartialResult map(Function f);

        [Signature("()Ljava8/util/stream/Stream<TT;>;")]
        Stream stream();

        /// <summary>
        /// In Simple this returns a flag set through hasMore(bool); in Wrapper it is forwarded from
        /// the target. It says nothing about how many items the stream itself yields.
        /// </summary>
        bool hasMore();

        [Signature("()Ljava/util/List<TT;>;")]
        List list();

        [Signature("(Ljava8/util/function/Predicate<-TT;>;)Lbe/recipe/api/series/PartialResult<TT;>;")]
        PartialResult filter(Predicate p);

        [Signature("<R:Ljava/lang/Object;A:Ljava/lang/Object;>(Ljava8/util/stream/Collector<-TT;TA;TR;>;)TR;")]
        object collect(Collector c);

        /// <summary>
        /// The supplier is kept rather than a stream, so the result can be traversed repeatedly as
        /// long as each get() returns a new stream.
        /// </summary>
        [Signature(
            "<T:Ljava/lang/Object;>Ljava/lang/Object;Lbe/recipe/api/series/PartialResult<TT;>;"
        )]
        public class Simple : Object, PartialResult
        {
            [Modifiers(Modifiers.Private | Modifiers.Final)]
            [Signature("Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TT;>;>;")]
            private Supplier supplier;

            /// <summary>
            /// Defaults to false, so a Simple built by of, empty or the constructor reports no more
            /// items until hasMore(true) is called.
            /// </summary>
            private bool moreAvailable;

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature(
                "<T:Ljava/lang/Object;>(Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TT;>;>;)Lbe/recipe/api/series/PartialResult$Simple<TT;>;"
            )]
            [LineNumberTable(36)]
            public static Simple of(Supplier supplier)
            {
                return new Simple(supplier);
            }


            /// <summary>
            /// Mutates this instance and returns it so construction can be chained, as in
            /// of(x).hasMore(true). Results already derived through map or filter keep the value
            /// they copied and do not see later changes.
            /// </summary>
            [Signature("(Z)Lbe/recipe/api/series/PartialResult<TT;>;")]
            public virtual PartialResult hasMore(bool hasMore)
            {
                moreAvailable = hasMore;
                return this;
            }

            /// <summary>
            /// Calls supplier.get() each time, so any work in the supplier (and in the map or
            /// filter chains above it) is redone per call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava8/util/stream/Stream<TT;>;")]
            [LineNumberTable(81)]
            public virtual Stream stream()
            {
                return (Stream) supplier.get();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TT;>;>;)V")]
            [LineNumberTable(new byte[] {21, 104, 103})]
            public Simple(Supplier supplier)
            {
                this.supplier = supplier;
            }

            /// <summary>
            /// Arrays.asList is backed by the given array, so later writes to that array show up in
            /// streams produced afterwards. With no arguments this yields an empty stream.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("<T:Ljava/lang/Object;>([TT;)Lbe/recipe/api/series/PartialResult$Simple<TT;>;")]
            [LineNumberTable(41)]
            [SafeVarargs]
            public static Simple of(params object[] it)
            {
                return new Simple(new ArraySupplier(it));
            }

            /// <summary>
            /// Returns a fresh instance per call; its more-items flag is false because it is never
            /// set.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("<T:Ljava/lang/Object;>()Lbe/recipe/api/series/PartialResult<TT;>;")]
            [LineNumberTable(51)]
            public static PartialResult empty()
            {
                return (PartialResult) new Simple((Supplier) new EmptySupplier());
            }

            /// <summary>
            /// Consumes the source's stream exactly once, right here, and copies its hasMore() at
            /// this moment. For example, a source whose supplier hits a backend on each get() is
            /// hit once, and the result can then be streamed any number of times from the stored
            /// list.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature(
                "<T:Ljava/lang/Object;>(Lbe/recipe/api/series/PartialResult<TT;>;)Lbe/recipe/api/series/PartialResult<TT;>;"
            )]
            [LineNumberTable(new byte[] {11, 118, 236, 70, 236, 58})]
            public static PartialResult buffered(PartialResult it)
            {
                var list = (List) it.stream().collect(Collectors.toList());
                return of((Supplier) new BufferedSupplier(list)).hasMore(it.hasMore());
            }

            /// <summary>
            /// Runs the supplier again rather than reusing an earlier stream, so two list() calls
            /// can differ if the supplier's data changed in between.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/List<TT;>;")]
            [LineNumberTable(86)]
            public virtual List list()
            {
                return (List) ((Stream) supplier.get()).collect(Collectors.toList());
            }

            public virtual bool hasMore()
            {
                return moreAvailable;
            }

            /// <summary>
            /// Nothing is transformed here: the transformer runs on every later stream() of the
            /// result. For example, with r = Simple.of(1, 2) and hasMore(true), r.map(f) reports
            /// hasMore true, and calling r.hasMore(false) afterwards leaves the mapped result at
            /// true.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature(
                "<C:Ljava/lang/Object;>(Ljava8/util/function/Function<-TT;+TC;>;)Lbe/recipe/api/series/PartialResult<TC;>;"
            )]
            [LineNumberTable(new byte[] {46, 242, 70, 231, 58})]
            public virtual PartialResult map(Function transformer)
            {
                return of((Supplier) new MapSupplier(this, transformer))
                    .hasMore(moreAvailable);
            }

            /// <summary>
            /// Like map, the predicate is applied lazily on each stream() of the returned result,
            /// and the more-items flag is copied now. Filtering can leave fewer items without
            /// changing that flag.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava8/util/function/Predicate<-TT;>;)Lbe/recipe/api/series/PartialResult<TT;>;")]
            [LineNumberTable(new byte[] {57, 242, 70, 231, 58})]
            public virtual PartialResult filter(Predicate predicate)
            {
                return of((Supplier) new FilterSupplier(this, predicate))
                    .hasMore(moreAvailable);
            }

            /// <summary>
            /// Goes through the virtual stream(), so a subclass that overrides stream() also
            /// changes what collect sees.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature(
                "<R:Ljava/lang/Object;A:Ljava/lang/Object;>(Ljava8/util/stream/Collector<-TT;TA;TR;>;)TR;")]
            [LineNumberTable(118)]
            public virtual object collect(Collector collector)
            {
                return stream().collect(collector);
            }

            /// <summary>
            /// Re-reads source.stream() on every get(), so filters chained on filters or maps
            /// re-run the whole chain from the innermost supplier.
            /// </summary>
            [SpecialName]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TT;>;>;")]
            [EnclosingMethod(null, "filter", "(Ljava8.util.function.Predicate;)Lbe.recipe.api.series.PartialResult;")]
            internal class FilterSupplier : Object, Supplier
            {
                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Predicate predicate;

                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Simple source;

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()Ljava8/util/stream/Stream<TT;>;")]
                [LineNumberTable(110)]
                public virtual object get()
                {
                    return source.stream().filter(predicate);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()V")]
                [LineNumberTable(107)]
                internal FilterSupplier(Simple source, Predicate predicate)
                {
                    this.source = source;
                    this.predicate = predicate;
                }
            }

            /// <summary>
            /// Holds the source Simple rather than its stream, so each get() starts a new stream
            /// from the source and maps it.
            /// </summary>
            [SpecialName]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TC;>;>;")]
            [EnclosingMethod(null, "map", "(Ljava8.util.function.Function;)Lbe.recipe.api.series.PartialResult;")]
            internal class MapSupplier : Object, Supplier
            {
                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Function transformer;

                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Simple source;

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()V")]
                [LineNumberTable(96)]
                internal MapSupplier(Simple source, Function transformer)
                {
                    this.source = source;
                    this.transformer = transformer;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()Ljava8/util/stream/Stream<TC;>;")]
                [LineNumberTable(99)]
                public virtual object get()
                {
                    return source.stream().map(transformer);
                }
            }

            /// <summary>
            /// Streams over the same stored list on every get(), so the buffered items are produced
            /// once and shared by all traversals.
            /// </summary>
            [SpecialName]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TT;>;>;")]
            [EnclosingMethod(null, "buffered", "(Lbe.recipe.api.series.PartialResult;)Lbe.recipe.api.series.PartialResult;"
            )]
            internal class BufferedSupplier : Object, Supplier
            {
                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal List buffer;

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()V")]
                [LineNumberTable(62)]
                internal BufferedSupplier(List buffer)
                {
                    this.buffer = buffer;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()Ljava8/util/stream/Stream<TT;>;")]
                [LineNumberTable(65)]
                public virtual object get()
                {
                    return StreamSupport.stream((Collection) buffer);
                }
            }

            /// <summary>
            /// Builds a new stream over the stored array on each get(), so the array itself is what
            /// persists between traversals.
            /// </summary>
            [SpecialName]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TT;>;>;")]
            [EnclosingMethod(null, "of", "([Ljava.lang.Object;)Lbe.recipe.api.series.PartialResult$Simple;")]
            internal class ArraySupplier : Object, Supplier
            {
                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal object[] items;

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()V")]
                [LineNumberTable(42)]
                internal ArraySupplier(object[] items)
                {
                    this.items = items;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()Ljava8/util/stream/Stream<TT;>;")]
                [LineNumberTable(45)]
                public virtual object get()
                {
                    return StreamSupport.stream(Arrays.asList(items));
                }
            }

            /// <summary>
            /// Produces a new empty stream on each call to get().
            /// </summary>
            [SpecialName]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TT;>;>;")]
            [EnclosingMethod(null, "empty", "()Lbe.recipe.api.series.PartialResult;")]
            internal class EmptySupplier : Object, Supplier
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                [LineNumberTable(52)]
                internal EmptySupplier()
                {
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()Ljava8/util/stream/Stream<TT;>;")]
                [LineNumberTable(55)]
                public virtual object get()
                {
                    return StreamSupport.stream(Collections.emptyList());
                }
            }
        }

        /// <summary>
        /// Forwards to a target PartialResult; stream() and hasMore() are the two points the other
        /// members build on. A subclass can override either one to change list, collect, map and
        /// filter together.
        /// </summary>
        [Signature(
            "<T:Ljava/lang/Object;>Ljava/lang/Object;Lbe/recipe/api/series/PartialResult<TT;>;"
        )]
        public class Wrapper : Object, PartialResult
        {
            /// <summary>
            /// Set once in the constructor and only read through stream() and hasMore().
            /// </summary>
            [Modifiers(Modifiers.Private | Modifiers.Final)] [Signature("Lbe/recipe/api/series/PartialResult<TT;>;")]
            private PartialResult target;

            /// <summary>
            /// Called by list(), collect() and the nested suppliers, so this is where overriding
            /// code changes every derived view.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava8/util/stream/Stream<TT;>;")]
            [LineNumberTable(130)]
            public virtual Stream stream()
            {
                return target.stream();
            }

            /// <summary>
            /// Read through the virtual method, so filter and map pick up an overriding subclass's
            /// answer at the moment they are called.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(140)]
            public virtual bool hasMore()
            {
                return target.hasMore();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Lbe/recipe/api/series/PartialResult<TT;>;)V")]
            [LineNumberTable(new byte[] {75, 104, 103})]
            public Wrapper(PartialResult target)
            {
                this.target = target;
            }

            /// <summary>
            /// Collects through this.stream(), not target.list(), so an overridden stream() is
            /// honoured.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/List<TT;>;")]
            [LineNumberTable(135)]
            public virtual List list()
            {
                return (List) stream().collect(Collectors.toList());
            }

            /// <summary>
            /// The result is a Simple, not a Wrapper. The flag is fixed from hasMore() now, while
            /// the predicate runs on each later stream() of the returned value.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava8/util/function/Predicate<-TT;>;)Lbe/recipe/api/series/PartialResult<TT;>;")]
            [LineNumberTable(new byte[] {95, 237, 71, 236, 57})]
            public virtual PartialResult filter(Predicate predicate)
            {
                return Simple.of((Supplier) new FilterSupplier(this, predicate))
                    .hasMore(hasMore());
            }

            /// <summary>
            /// As with filter, the result is a Simple whose supplier calls back into this Wrapper's
            /// stream() each time, and its flag is a snapshot of hasMore() taken here.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("<C:Ljava/lang/Object;>(Ljava8/util/function/Function<-TT;+TC;>;)Lbe/recipe/api/series/PartialResult<TC;>;"
            )]
            [LineNumberTable(new byte[] {108, 103, 230, 71, 236, 56})]
            public virtual PartialResult map(Function transformer)
            {
                return Simple.of((Supplier) new MapSupplier(this, transformer))
                    .hasMore(hasMore());
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature(
                "<R:Ljava/lang/Object;A:Ljava/lang/Object;>(Ljava8/util/stream/Collector<-TT;TA;TR;>;)TR;")]
            [LineNumberTable(171)]
            public virtual object collect(Collector collector)
            {
                return stream().collect(collector);
            }

            /// <summary>
            /// Keeps the Wrapper itself as source, so every get() goes through the possibly
            /// overridden Wrapper.stream() before mapping.
            /// </summary>
            [SpecialName]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TC;>;>;")]
            [EnclosingMethod(null, "map", "(Ljava8.util.function.Function;)Lbe.recipe.api.series.PartialResult;"
            )]
            internal class MapSupplier : Object, Supplier
            {
                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Function transformer;

                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Wrapper source;

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()Ljava8/util/stream/Stream<TC;>;")]
                [LineNumberTable(163)]
                public virtual object get()
                {
                    return source.stream().map(transformer);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()V")]
                [LineNumberTable(160)]
                internal MapSupplier(Wrapper source, Function transformer)
                {
                    this.source = source;
                    this.transformer = transformer;
                }
            }

            /// <summary>
            /// Calls the Wrapper's virtual stream() on every get(), so the filter is always applied
            /// to the current target stream.
            /// </summary>
            [SpecialName]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Supplier<Ljava8/util/stream/Stream<TT;>;>;")]
            [EnclosingMethod(null, "filter", "(Ljava8.util.function.Predicate;)Lbe.recipe.api.series.PartialResult;")]
            internal class FilterSupplier : Object, Supplier
            {
                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Predicate predicate;

                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Wrapper source;

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()V")]
                [LineNumberTable(146)]
                internal FilterSupplier(Wrapper source, Predicate predicate)
                {
                    this.source = source;
                    this.predicate = predicate;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("()Ljava8/util/stream/Stream<TT;>;")]
                [LineNumberTable(149)]
                public virtual object get()
                {
                    return source.stream().filter(predicate);
                }
            }
        }
    }
}
