/*
 * Collects the open prescriptions returned for an executor, together with the error, if any,
 * raised for each one, plus the paging flag and session bytes. Each prescription is a key in a
 * TreeMap ordered by its RID, and its value is an IntegrationModuleException, or null when there
 * was no error. addPrescription fills the map, exceptionOccurred scans its values and
 * getPrescriptions hands out the live map. RidFunction supplies the sort key and NonNullPredicate
 * supplies the error test.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;
using java8.util;
using java8.util.stream;
using be.business.connector.core.exceptions;
using be.recipe.services.executor;
using be.recipe.services.core;

namespace be.business.connector.recipe.executor.dto
{
    public class ListOpenPrescriptionsResultWithExceptions : ResponseType
    {
        /// <summary>
        /// Created once in the constructor and never reassigned. Keys are compared only by RID, so
        /// adding a second prescription with an existing RID keeps the first key object and
        /// replaces its exception instead of adding an entry.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Ljava/util/Map<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        private Map prescriptions;
        /// <summary>
        /// A java.lang.Boolean, so it is null until set. isHasMoreResults and getHasMoreResults
        /// both read it.
        /// </summary>
        private Boolean hasMoreResults;
        private byte[] session;

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("()Ljava8/util/function/Function<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Ljava/lang/String;>;")]
        [LineNumberTable(21)]
        private static java8.util.function.Function toRID()
        {
            return new RidFunction();
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [Signature("()Ljava8/util/function/Predicate<Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        [LineNumberTable(37)]
        private static java8.util.function.Predicate nonNull()
        {
            return new NonNullPredicate();
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 158, 104, 102,
		    52
	    })]
        public ListOpenPrescriptionsResultWithExceptions()
        {
            // Comparators.comparing orders keys by the string from getRid, so prescriptions added
            // with RIDs B and then A iterate as A, B. A key whose RID is null cannot be compared.
            prescriptions = new TreeMap(Comparators.comparing(ListOpenPrescriptionsResultWithExceptions.toRID()));
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(33)]
        public virtual bool exceptionOccurred()
        {
            // anyMatch stops at the first non-null value, so a map of p1 to null and p2 to an
            // exception gives true. An empty map, or one with only null values, gives false.
            return StreamSupport.stream(prescriptions.values()).anyMatch(ListOpenPrescriptionsResultWithExceptions.nonNull());
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
	    {
		    159, 189, 110
	    })]
        public virtual void addPrescription(GetOpenPrescriptionForExecutor prescription, IntegrationModuleException exception)
        {
            // Pass null as the exception to record a prescription that came through without error.
            prescriptions.put((object)prescription, (object)exception);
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

        [Signature("()Ljava/util/Map<Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Lbe/business/connector/core/exceptions/IntegrationModuleException;>;")]
        public virtual Map getPrescriptions()
        {
            // Returns the live map, not a copy, so entries a caller adds change what
            // exceptionOccurred sees.
            return prescriptions;
        }

        internal class RidFunction : object, java8.util.function.Function
        {
            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal RidFunction()
            {
            }

            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual string apply(GetOpenPrescriptionForExecutor prescription)
            {
                return prescription.getRid();
            }

            [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual object apply(object value)
            {
                return apply((GetOpenPrescriptionForExecutor)value);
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
