/*
 * Converts values between the recipe API types and the be.recipe.services types for paging, sort
 * criteria, validation reports, statuses, contact preferences and break-the-glass data. Most enums
 * are mapped by constant name through valueOf, while sort order and prescription attribute go
 * through the ordinal tables in SwitchMaps. A validation report passes from the public
 * from(report, root) through ViolationFunction into the private from(violation, root), which
 * builds each Violation and adds its translations through LocalisedMessageFunction and
 * TranslationConsumer. The inner classes are stream callbacks for these pipelines and hold only
 * what their constructor receives.
 */
using be.recipe.api;
using be.recipe.api.constraints;
using be.recipe.api.executor;
using be.recipe.api.reservation;
using be.recipe.api.series;
using be.recipe.api.text;
using java8.util;
using java8.util.function;
using java8.util.stream;

namespace be.business.connector.recipe.utils
{
    public class JAXB : java.lang.Object
    {
        /// <summary>
        /// Builds a default page and overwrites only its page number, shifting it down by one: an
        /// API page number of 3 becomes 2 in the service page, and 1 becomes 0.
        /// </summary>
        public static be.recipe.services.core.Page to(Page from)
        {
            be.recipe.services.core.Page defaultPage = be.recipe.services.core.PageFactory.defaultPage();
            defaultPage.setPageNumber(java.math.BigInteger.valueOf((long)(from.number - 1)));
            return defaultPage;
        }

        public static be.recipe.services.core.SortOrder toJAXB(SortedBy.Order from)
        {
            // The table maps the ordinal to 1 or 2; any order without an entry reads 0, matches no
            // case and falls through to the exception.
            switch (SwitchMaps.OrderSwitch[from.ordinal()])
            {
                case 1:
                    return be.recipe.services.core.SortOrder.ASCENDING;
                case 2:
                    return be.recipe.services.core.SortOrder.DESCENDING;
            }
            string msg = new java.lang.StringBuilder().append("Unknown order! [").append(from).append("]").toString();
            throw new java.lang.IllegalArgumentException(msg);
        }

        /// <summary>
        /// Each service violation is converted with the same root object, which stands in as the
        /// value of violations that carry no property path; the result is wrapped in a simple
        /// report.
        /// </summary>
        public static ValidationReport from(be.recipe.services.core.ValidationReport from, object root)
        {
            return ValidationReport.Simple.from((java.util.List)StreamSupport.stream(from.getViolations()).map(toViolation(root)).collect(Collectors.toList()));
        }

        public static Prescription.Status from(be.recipe.services.core.PrescriptionStatus from)
        {
            // Maps by constant name, so every service status name must exist in
            // Prescription.Status or valueOf throws.
            return Prescription.Status.valueOf(from.name());
        }

        public static Executor executor(string nihii)
        {
            return new Executor.Simple(Executor.ID.executorId(nihii));
        }

        public static be.recipe.api.prescriber.VisionOtherPrescribers from(be.recipe.services.core.VisionOtherPrescribers from)
        {
            // A null input stays null; otherwise the constant with the same name is looked up.
            return (be.recipe.api.prescriber.VisionOtherPrescribers)Optional.ofNullable(from).map(new VisionOtherPrescribersFunction()).orElse(null);
        }

        public static ContactPreference from(be.recipe.services.core.ContactPreference from)
        {
            if (from == null)
            {
                return null;
            }
            return ContactPreference.valueOf(from.name());
        }

        /// <summary>
        /// A null array yields an empty stream, so nothing is added and null is returned; any
        /// non-null array, even an empty one, returns the filled PrescriptionSortedBy. For example,
        /// two criteria give a list of two SortedBy entries in array order.
        /// </summary>
        public static be.recipe.services.core.PrescriptionSortedBy toJAXB(SortedBy[] from)
        {
            be.recipe.services.core.PrescriptionSortedBy prescriptionSortedBy = new be.recipe.services.core.PrescriptionSortedBy();
            Stream stream = (Stream)Optional.ofNullable(from).map(new SortedByStreamFunction()).orElseGet(new EmptyStreamSupplier());
            Function func = new SortedByFunction();
            Consumer consumer = new SortedByConsumer(prescriptionSortedBy);
            stream.map(func).forEach(consumer);
            // Mapping from again decides the return value: the already filled object when from is
            // non-null, null otherwise.
            return (be.recipe.services.core.PrescriptionSortedBy)Optional.ofNullable(from).map(new ResultFunction(prescriptionSortedBy)).orElse(null);
        }

        private static be.recipe.services.core.PrescriptionSortedBy.SortedBy toJAXB(SortedBy sb)
        {
            be.recipe.services.core.PrescriptionSortedBy.SortedBy sortedBy = new be.recipe.services.core.PrescriptionSortedBy.SortedBy();
            // The attribute is cast to Prescription.Attribute; other attribute types would fail
            // here with a cast exception.
            Prescription.Attribute attr = (Prescription.Attribute)sb.attribute;
            be.recipe.services.core.PrescriptionAttribute value = toJAXB(attr);
            sortedBy.setAttribute(value);
            sortedBy.setOrder(toJAXB(sb.sortOrder));
            return sortedBy;
        }

        private static Violation from(be.recipe.services.core.ValidationReport.Violation from, object root)
        {
            // With a non-empty property path the reported value is parsed from the violation's
            // string; with an empty path the violation is about the whole object, so the root is
            // used as its value.
            Violation.Simple.Builder builder = Violation.Simple.violation(from.getName()).value(!java.lang.String.instancehelper_equals(from.getPropertyPath(), "") ? JAXB.parse(from.getValue()) : root).on(from.getPropertyPath()).of(from.getUsecase());
            // Translations are optional; without them the violation is built with no localised
            // messages.
            if (from.getTranslations() != null)
            {
                Function func = JAXB.toLocalisedMessage();
                Consumer consumer = JAXB.installTranslation(builder);
                StreamSupport.stream(from.getTranslations().getMessages()).map(func).forEach(consumer);
            }
            return builder.build();
        }

        private static Function toViolation(object o)
        {
            return new ViolationFunction(o);
        }

        /// <summary>
        /// Returns a parsed executor identifier when the string matches the executor id pattern,
        /// and the string unchanged otherwise, so violation values keep their type where it can be
        /// recognised.
        /// </summary>
        private static object parse(string value)
        {
            if (java.lang.String.instancehelper_matches(value, PrescriptionViewerFormat.executor_id.pattern()))
            {
                return PrescriptionViewerFormat.parse(value);
            }
            return value;
        }

        private static Function toLocalisedMessage()
        {
            return new LocalisedMessageFunction();
        }

        private static Consumer installTranslation(Violation.Simple.Builder builder)
        {
            return new TranslationConsumer(builder);
        }

        /// <summary>
        /// Works like the sort order mapping: only prescriptionDate and reservationModificationDate
        /// have entries, and every other attribute ends in the exception.
        /// </summary>
        private static be.recipe.services.core.PrescriptionAttribute toJAXB(Prescription.Attribute o0)
        {
            switch (SwitchMaps.AttributeSwitch[o0.ordinal()])
            {
                case 1:
                    return be.recipe.services.core.PrescriptionAttribute.PRESCRIPTION_DATE;
                case 2:
                    return be.recipe.services.core.PrescriptionAttribute.RESERVATION_MODIFICATION_DATE;
            }
            string msg = new java.lang.StringBuilder().append("Unknown attribute! [").append(o0).append("]").toString();
            throw new java.lang.IllegalArgumentException(msg);
        }

        public JAXB()
        {
        }

        /// <summary>
        /// Null stays null; the reason is mapped by constant name and the free-text description is
        /// copied as the other reason.
        /// </summary>
        public static be.recipe.services.executor.BreakTheGlass toJAXB(BreakTheGlass from)
        {
            if (from == null)
            {
                return null;
            }
            be.recipe.services.executor.BreakTheGlass breakTheGlass = new be.recipe.services.executor.BreakTheGlass();
            breakTheGlass.setReasonBreakTheGlass(be.recipe.services.executor.ReasonBreakTheGlass.valueOf(from.reason().name()));
            breakTheGlass.setOtherReasonBreakTheGlass(from.description());
            return breakTheGlass;
        }

        /// <summary>
        /// Carries the root object into the stream mapping so each converted violation can fall
        /// back to it.
        /// </summary>
        internal class ViolationFunction : java.lang.Object, Function
        {
            internal object root;

            internal ViolationFunction(object root)
            {
                this.root = root;
            }

            public virtual Violation apply(be.recipe.services.core.ValidationReport.Violation violation)
            {
                return JAXB.from(violation, this.root);
            }

            /// <summary>
            /// Untyped entry point used by the stream; it casts and delegates to the typed
            /// overload.
            /// </summary>
            public virtual object apply(object o)
            {
                return this.apply((be.recipe.services.core.ValidationReport.Violation)o);
            }
        }

        /// <summary>
        /// Lookup tables keyed by enum ordinal, filled once when the class is first used, giving
        /// each known constant a case number of 1 or 2.
        /// </summary>
        internal static class SwitchMaps
        {
            internal static int[] OrderSwitch;

            internal static int[] AttributeSwitch;

            static SwitchMaps()
            {
                // Sized to the number of attribute constants so every ordinal is a valid index;
                // unset slots stay 0.
                AttributeSwitch = new int[Prescription.Attribute.values().Length];
                // If a constant cannot be found at run time the error is swallowed and its slot
                // stays 0, which later leads to the unknown-value exception.
                try
                {
                    AttributeSwitch[Prescription.Attribute.prescriptionDate.ordinal()] = 1;
                }
                catch (java.lang.NoSuchFieldError)
                {
                }
                try
                {
                    AttributeSwitch[Prescription.Attribute.reservationModificationDate.ordinal()] = 2;
                }
                catch (java.lang.NoSuchFieldError)
                {
                }
                OrderSwitch = new int[SortedBy.Order.values().Length];
                try
                {
                    OrderSwitch[SortedBy.Order.ascending.ordinal()] = 1;
                }
                catch (java.lang.NoSuchFieldError)
                {
                }
                try
                {
                    OrderSwitch[SortedBy.Order.descending.ordinal()] = 2;
                }
                catch (java.lang.NoSuchFieldError)
                {
                }
            }
        }

        /// <summary>
        /// Adds each localised message to the one builder it was created with, so all translations
        /// end up on the same violation.
        /// </summary>
        internal class TranslationConsumer : java.lang.Object, Consumer
        {
            internal Violation.Simple.Builder builder;

            internal TranslationConsumer(Violation.Simple.Builder builder)
            {
                this.builder = builder;
            }

            public virtual void accept(LocalisedMessage msg)
            {
                this.builder.translation(msg);
            }

            public virtual void accept(object o)
            {
                this.accept((LocalisedMessage)o);
            }
        }

        internal class LocalisedMessageFunction : java.lang.Object, Function
        {
            internal LocalisedMessageFunction()
            {
            }

            public virtual LocalisedMessage apply(be.recipe.services.core.LocalisedString o)
            {
                // The language code becomes a Locale through its language tag and is paired with
                // the message text.
                return LocalisedMessage.message(java.util.Locale.forLanguageTag(o.getLang().value()), o.getValue());
            }

            public virtual object apply(object o)
            {
                return this.apply((be.recipe.services.core.LocalisedString)o);
            }
        }

        /// <summary>
        /// Appends to the live list returned by getSortedBies, so the consumer fills the target
        /// object in place.
        /// </summary>
        internal class SortedByConsumer : java.lang.Object, Consumer
        {
            internal be.recipe.services.core.PrescriptionSortedBy target;

            internal SortedByConsumer(be.recipe.services.core.PrescriptionSortedBy p)
            {
                this.target = p;
            }

            public virtual void accept(be.recipe.services.core.PrescriptionSortedBy.SortedBy sb)
            {
                this.target.getSortedBies().add(sb);
            }

            public virtual void accept(object o)
            {
                this.accept((be.recipe.services.core.PrescriptionSortedBy.SortedBy)o);
            }
        }

        internal class SortedByFunction : java.lang.Object, Function
        {
            internal SortedByFunction()
            {
            }

            public virtual be.recipe.services.core.PrescriptionSortedBy.SortedBy apply(SortedBy sb)
            {
                return JAXB.toJAXB(sb);
            }

            public virtual object apply(object o)
            {
                return this.apply((SortedBy)o);
            }
        }

        internal class EmptyStreamSupplier : java.lang.Object, Supplier
        {
            internal EmptyStreamSupplier()
            {
            }

            public virtual object get()
            {
                // Used when the sort array is null, so the pipeline still runs over zero elements.
                return RefStreams.empty();
            }
        }

        internal class SortedByStreamFunction : java.lang.Object, Function
        {
            internal SortedByStreamFunction()
            {
            }

            public virtual Stream apply(SortedBy[] sortedBies)
            {
                // The array becomes a stream in element order, which fixes the order of the
                // resulting sort criteria.
                return RefStreams.of((object[])sortedBies);
            }

            public virtual object apply(object o)
            {
                return this.apply((SortedBy[])o);
            }
        }

        /// <summary>
        /// Ignores its argument and returns the object captured at construction; it only turns a
        /// present Optional into that result.
        /// </summary>
        internal class ResultFunction : java.lang.Object, Function
        {
            internal be.recipe.services.core.PrescriptionSortedBy result;

            internal ResultFunction(be.recipe.services.core.PrescriptionSortedBy o0)
            {
                this.result = o0;
            }

            public virtual be.recipe.services.core.PrescriptionSortedBy apply(SortedBy[] _)
            {
                return this.result;
            }

            public virtual object apply(object o)
            {
                return this.apply((SortedBy[])o);
            }
        }

        internal class VisionOtherPrescribersFunction : java.lang.Object, Function
        {
            internal VisionOtherPrescribersFunction()
            {
            }

            public virtual be.recipe.api.prescriber.VisionOtherPrescribers apply(be.recipe.services.core.VisionOtherPrescribers o)
            {
                // Maps by constant name; an unmatched name makes valueOf throw.
                return be.recipe.api.prescriber.VisionOtherPrescribers.valueOf(o.name());
            }

            public virtual object apply(object o)
            {
                return this.apply((be.recipe.services.core.VisionOtherPrescribers)o);
            }
        }
    }
}
