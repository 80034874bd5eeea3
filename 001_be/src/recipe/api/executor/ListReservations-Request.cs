/*
 * Builds the request for listing reservations: the page to fetch and an ordered list of sort keys.
 * A new request starts with page set to Page.first() and no sortings. Each sortedBy call puts its
 * key in front of the keys already present: it streams the new key and the old array as two
 * streams, then flattens them into one list.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using be.recipe.api.series;

namespace be.recipe.api.executor
{
    public partial interface ListReservations
    {
        public class Request : java.lang.Object
        {

            /// <summary>
            /// Valid makes a validator check the Page's own constraints too; NotNull reports
            /// "required" if the field is set to null, which the constructor's default avoids.
            /// </summary>
            [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Valid;" })]
            [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
            public Page page;

            /// <summary>
            /// Null until the first sortedBy call, so code that reads it must allow for that.
            /// </summary>
            [Signature("[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;")]
            public SortedBy[] sortings;

            [LineNumberTable(new byte[] { 159, 175, 168, 129, 10 })]
            public Request()
            {
                page = Page.first();
            }

            [LineNumberTable(44)]
            public static Request request() { return new Request(); }


            [Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;)Lbe/recipe/api/executor/ListReservations$Request;")]
            [LineNumberTable(new byte[] { 159, 191, 170, 109, 104, 108, 241, 60, 37, 235, 70, 229, 72, 117, 111 })]
            public virtual Request sortedBy(SortedBy sortedBy)
            {
                java8.util.stream.Stream added = java8.util.stream.StreamSupport.stream(java.util.Collections.singleton(sortedBy));
                // A null array counts as empty, so the first call yields an array holding only the
                // new key.
                java8.util.stream.Stream existing = sortings != null
                    ? java8.util.stream.StreamSupport.stream(java.util.Arrays.asList((object[])sortings))
                    : java8.util.stream.StreamSupport.stream(java.util.Collections.emptyList());
                // The new key's stream comes first, so the newest key leads: with sortings [A, B],
                // sortedBy(C) gives [C, A, B].
                java8.util.stream.Stream[] parts = new java8.util.stream.Stream[] { added, existing };
                java.util.List merged = (java.util.List)java8.util.stream.StreamSupport.stream(java.util.Arrays.asList((object[])parts))
                    .flatMap(new IdentityFunction(this))
                    .collect(java8.util.stream.Collectors.toList());
                // Builds a new array instead of editing the old one, so an array a caller read
                // earlier keeps its old contents.
                sortings = (SortedBy[])merged.toArray(new SortedBy[0]);
                return this;
            }

            [SpecialName]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;>;")]
            [EnclosingMethod((string)null, "sortedBy", "(Lbe.recipe.api.series.SortedBy;)Lbe.recipe.api.executor.ListReservations$Request;")]
            internal class IdentityFunction : java.lang.Object, java8.util.function.Function
            {
                [Modifiers(Modifiers.Synthetic | Modifiers.Final)]
                internal Request request;

                [LineNumberTable(57)]
                internal IdentityFunction(Request request) { this.request = request; }

                /// <summary>
                /// Returns the stream unchanged, which is all flatMap needs to join the two parts
                /// in order.
                /// </summary>
                [Signature("(Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;)Ljava8/util/stream/Stream<Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/reservation/Reservation$Attribute;>;>;")]
                public virtual java8.util.stream.Stream apply(java8.util.stream.Stream stream) { return stream; }

                /// <summary>
                /// Untyped overload that casts its argument to a Stream and forwards it; a
                /// non-Stream argument fails the cast.
                /// </summary>
                [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                [LineNumberTable(57)]
                public virtual object apply(object value) { return this.apply((java8.util.stream.Stream)value); }


            }
        }
    }
}
