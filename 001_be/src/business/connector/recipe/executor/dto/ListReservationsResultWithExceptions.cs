/*
 * Collects reservation result items together with the error, if any, raised for each one, along
 * with the paging flag and session bytes. Items are keys of a TreeMap whose comparator first
 * compares creation dates. When two distinct items share a date, it falls back to sequence numbers
 * kept by CreationOrderComparator. addItem fills the map through the items property,
 * exceptionOccurred tests whether any value is non-null and getItems returns the live map.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java8.util;
using java8.util.stream;
using java.util;
using be.business.connector.core.exceptions;
using be.recipe.services.executor;
using be.recipe.services.core;

namespace be.business.connector.recipe.executor.dto
{
    public class ListReservationsResultWithExceptions : ResponseType
    {
        /// <summary>
        /// Sorted by creation date; distinct items created at the same Calendar instant are kept
        /// apart in the order they were added.
        /// </summary>
        [Signature("Ljava/util/Map<Lbe/recipe/services/executor/ListReservationsResultItem;Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        internal Map itemMap;

        /// <summary>
        /// A nullable java.lang.Boolean; isHasMoreResults and getHasMoreResults read the same
        /// field.
        /// </summary>
        protected internal Boolean hasMoreResults;

        protected internal byte[] session;

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("()Ljava8/util/function/Function<Lbe/recipe/services/executor/ListReservationsResultItem;Ljava/util/Calendar;>;")]
        [LineNumberTable(23)]
        private static java8.util.function.Function byCreationDate()
        {
            return new CreationDateFunction();
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("()Ljava8/util/function/Predicate<Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        [LineNumberTable(39)]
        private static java8.util.function.Predicate nonNull()
        {
            return new NonNullPredicate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public virtual bool exceptionOccurred()
        {
            // True as soon as one item maps to a non-null exception. An empty map, or one holding
            // only null values, gives false.
            return StreamSupport.stream(itemMap.values()).anyMatch(nonNull());
        }

        /// <summary>
        /// Wraps itemMap. Both accessors are hidden from Java callers and the setter is private, so
        /// only the constructor assigns the map.
        /// </summary>
        [Modifiers(Modifiers.Protected | Modifiers.Final)]
        protected internal virtual Map items
        {
            [HideFromJava]
            get
            {
                return itemMap;
            }

            [HideFromJava]
            private set
            {
                itemMap = value;
            }
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 159, 136, 102,
		    52
	    })]
        public ListReservationsResultWithExceptions()
        {
            // TreeMap keeps items in creation-date order; equal dates keep insertion order.
            items = new TreeMap(new CreationOrderComparator(Comparators.comparing(ListReservationsResultWithExceptions.byCreationDate())));
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 190, 110
	    })]
        public virtual void addItem(ListReservationsResultItem item, IntegrationModuleException exception)
        {
            // A null exception marks an item fetched without error. An item the comparator finds
            // equal to an existing key, such as the same object added again, replaces only that
            // key's value.
            items.put((object)item, (object)exception);
        }

        [Signature("()Ljava/util/Map<Lbe/recipe/services/executor/ListReservationsResultItem;Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        public virtual Map getItems()
        {
            // Returns the map itself, not a copy, iterated in comparator order.
            return items;
        }

        public virtual Boolean isHasMoreResults()
        {
            return hasMoreResults;
        }

        public virtual void setHasMoreResults(Boolean value)
        {
            hasMoreResults = value;
        }

        public virtual byte[] getSession()
        {
            return session;
        }

        public virtual void setSession(byte[] value)
        {
            session = value;
        }

        public virtual Boolean getHasMoreResults()
        {
            return hasMoreResults;
        }

        internal class CreationDateFunction : object, java8.util.function.Function
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal CreationDateFunction()
            {
            }

            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual Calendar apply(ListReservationsResultItem item)
            {
                // This Calendar is the sort key, and Calendar.compareTo compares the instants in
                // milliseconds.
                return item.getCreationDate();
            }

            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object apply(object value)
            {
                return apply((ListReservationsResultItem)value);
            }
        }

        /// <summary>
        /// Breaks ties between distinct items whose dates compare equal, so that the TreeMap does
        /// not treat them as one key and drop one of them.
        /// </summary>
        private sealed class CreationOrderComparator : java.lang.Object, Comparator
        {
            private readonly Comparator byDate;

            /// <summary>
            /// Maps each item, by its equals and hashCode, to the sequence number it was given.
            /// Entries stay for the life of the comparator.
            /// </summary>
            private readonly HashMap order = new HashMap();

            internal CreationOrderComparator(Comparator byDate)
            {
                this.byDate = byDate;
            }

            public int compare(object left, object right)
            {
                int result = byDate.compare(left, right);
                // Different dates decide the result at once, and an item compared with itself
                // returns 0 without being given a number.
                if (result != 0 || left == right)
                {
                    return result;
                }
                // Example: A and B have equal dates and no numbers yet. indexOf(A) runs first and
                // gets 0, then B gets 1, so compare(A, B) is negative and A sorts before B. Later
                // comparisons reuse those numbers.
                return Long.compare(indexOf(left), indexOf(right));
            }

            private long indexOf(object item)
            {
                Long index = (Long)order.get(item);
                if (index == null)
                {
                    // The next number is the count of items already numbered, which gives 0, 1, 2
                    // and so on.
                    index = Long.valueOf(order.size());
                    order.put(item, index);
                }
                return index.longValue();
            }
        }

        internal class NonNullPredicate : object, java8.util.function.Predicate
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal NonNullPredicate()
            {
            }

            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual bool test(IntegrationModuleException exception)
            {
                return java8.util.Objects.nonNull(exception);
            }

            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual bool test(object value)
            {
                return test((IntegrationModuleException)value);
            }
        }
    }
}
