/*
 * Defines a request for listing a patient's prescriptions, the shapes of each listed prescription
 * and the command that answers the request. A request carries a page (first page by default), an
 * optional reservation filter and an optional sort order. Each listed item is a Response: a
 * PlainText one exposes readable content, and an Encrypted one exposes content bytes plus a key
 * string. Wrapper types forward every accessor to a wrapped Response, while Simple types hold
 * plain public fields returned by their accessors. An encrypted Simple can be turned into a new
 * plain-text Simple once the content is readable.
 */
using IKVM.Attributes;
using java.lang;

namespace be.recipe.api.patient
{
    public class ListPrescriptions : Object
    {
        /// <summary>
        /// Optional reservation filter; it stays null unless a constructor that takes a Reserved
        /// sets it.
        /// </summary>
        public be.recipe.api.reservation.Reserved reserved;

        /// <summary>
        /// Validation marks the page as required, with the message "required", and cascades
        /// validation into the Page object itself.
        /// </summary>
        [DynamicAnnotation(new object[] {(byte)64, "Ljavax/validation/Valid;"})]
        [DynamicAnnotation(new object[] {(byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required"})]
        public be.recipe.api.series.Page page;

        /// <summary>
        /// Sort keys over prescription attributes; null unless a constructor sets it, so an
        /// unsorted request is a null array, not an empty one.
        /// </summary>
        [SignatureAttribute("[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;")]
        public be.recipe.api.series.SortedBy[] sortedBy;

        /// <summary>
        /// Leaves reserved and sortedBy null and starts on the first page.
        /// </summary>
        [LineNumberTable(new byte[] {159, 189, 232, 56, 129, 234, 70})]
        public ListPrescriptions()
            : base()
        {
            page = be.recipe.api.series.Page.first();
        }

        /// <summary>
        /// Uses the caller's page instead of the first page.
        /// </summary>
        [LineNumberTable(new byte[] {159, 191, 232, 54, 129, 234, 73, 103})]
        public ListPrescriptions(be.recipe.api.series.Page page)
            : base()
        {
            // The default first page is assigned before the argument overwrites it, so a null
            // argument leaves page null rather than falling back to the first page.
            this.page = be.recipe.api.series.Page.first();
            this.page = page;
        }

        /// <summary>
        /// Filters by reservation while keeping the first page and no sort order.
        /// </summary>
        [LineNumberTable(new byte[] {3, 232, 50, 129, 234, 77, 103})]
        public ListPrescriptions(be.recipe.api.reservation.Reserved reserved)
            : base()
        {
            page = be.recipe.api.series.Page.first();
            this.reserved = reserved;
        }

        /// <summary>
        /// Sorts by the given keys while keeping the first page and no reservation filter.
        /// </summary>
        [LineNumberTable(new byte[] {7, 232, 46, 129, 234, 81, 103})]
        [Signature("([Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)V")]
        public ListPrescriptions(be.recipe.api.series.SortedBy[] sortedBy)
            : base()
        {
            page = be.recipe.api.series.Page.first();
            this.sortedBy = sortedBy;
        }

        /// <summary>
        /// Sets all three request values at once; each argument is stored as given, so nulls are
        /// kept.
        /// </summary>
        [LineNumberTable(new byte[] {12, 232, 41, 129, 234, 86, 103, 103, 103})]
        [Signature("(Lbe/recipe/api/series/Page;Lbe/recipe/api/reservation/Reserved;[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)V")]
        public ListPrescriptions(be.recipe.api.series.Page page, be.recipe.api.reservation.Reserved reserved, be.recipe.api.series.SortedBy[] sortedBy)
            : base()
        {
            // This default is replaced two lines later by the page argument, even when that
            // argument is null.
            this.page = be.recipe.api.series.Page.first();
            this.reserved = reserved;
            this.page = page;
            this.sortedBy = sortedBy;
        }

        /// <summary>
        /// One listed prescription; the identifier comes from Registered, and the payload comes
        /// from the PlainText or Encrypted sub-interface.
        /// </summary>
        [ImplementsAttribute(new string[] {"be.recipe.api.Registered"})]
        public interface Response : Registered
        {
            Patient.ID patient();

            be.recipe.api.prescriber.Prescriber.ID prescriber();

            Prescription.Type type();

            bool feedbackAllowed();

            // Describes which executors may see the prescription, as opposed to
            // visionOtherPrescribers for other prescribers.
            be.recipe.api.executor.ExecutorViewer visibleToExecutors();

            be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers();

            Prescription.Status status();

            org.threeten.bp.LocalDateTime creationDate();

            org.threeten.bp.LocalDate expirationDate();

            // An empty Optional means the prescription has no reservation; when present, it holds
            // a Reservation.
            [Signature("()Ljava8/util/Optional<Lbe/recipe/api/patient/ListPrescriptions$Response$Reservation;>;")]
            java8.util.Optional reservation();

            // Base for decorators: each accessor forwards to the wrapped response, so a subclass
            // overrides only the members it needs to change or add.
            [Signature("<T::Lbe/recipe/api/patient/ListPrescriptions$Response;>Ljava/lang/Object;Lbe/recipe/api/patient/ListPrescriptions$Response;")]
            [ImplementsAttribute(new string[] {"be.recipe.api.patient.ListPrescriptions$Response"})]
            public abstract class AbstractWrapper : Object, Response, Registered
            {
                // Set once in the constructor and never reassigned; the constructor does not check
                // it for null, so a null target fails only when an accessor is called.
                [Modifiers(Modifiers.Final)]
                [Signature("TT;")]
                internal Response target;

                [LineNumberTable(new byte[] {160, 239, 104, 103})]
                [Signature("(TT;)V")]
                public AbstractWrapper(Response target)
                    : base()
                {
                    this.target = target;
                }

                // rid is not declared on Response itself, but it is forwarded the same way as the
                // declared accessors.
                [LineNumberTable(359)]
                public virtual Prescription.RID rid()
                {
                    return target.rid();
                }

                [LineNumberTable(364)]
                public virtual Prescription.Type type()
                {
                    return target.type();
                }

                [LineNumberTable(369)]
                public virtual Patient.ID patient()
                {
                    return target.patient();
                }

                [LineNumberTable(374)]
                public virtual be.recipe.api.prescriber.Prescriber.ID prescriber()
                {
                    return target.prescriber();
                }

                [LineNumberTable(379)]
                public virtual org.threeten.bp.LocalDateTime creationDate()
                {
                    return target.creationDate();
                }

                [LineNumberTable(384)]
                public virtual org.threeten.bp.LocalDate expirationDate()
                {
                    return target.expirationDate();
                }

                [LineNumberTable(389)]
                public virtual be.recipe.api.executor.ExecutorViewer visibleToExecutors()
                {
                    return target.visibleToExecutors();
                }

                [LineNumberTable(394)]
                public virtual be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers()
                {
                    return target.visionOtherPrescribers();
                }

                [LineNumberTable(399)]
                public virtual Prescription.Status status()
                {
                    return target.status();
                }

                [LineNumberTable(404)]
                public virtual bool feedbackAllowed()
                {
                    return target.feedbackAllowed();
                }

                // Returns the target's Optional as it is, so empty stays empty.
                [LineNumberTable(409)]
                [Signature("()Ljava8/util/Optional<Lbe/recipe/api/patient/ListPrescriptions$Response$Reservation;>;")]
                public virtual java8.util.Optional reservation()
                {
                    return target.reservation();
                }
            }

            // Reservation details shown to the patient: executor, status, contact data and
            // feedback.
            public interface Reservation
            {
                be.recipe.api.executor.Executor.ID executorId();

                be.recipe.api.reservation.Reservation.Status status();

                bool hasUpdates();

                string feedbackToPatient();

                string email();

                string phoneNumber();

                be.recipe.api.reservation.ContactPreference contactPreference();

                org.threeten.bp.LocalDateTime creationDateTime();

                public partial class Simple : Object, Reservation
                {
                    /// <summary>
                    /// The fields are public and have no setters, so callers fill them directly;
                    /// unset references stay null and hasUpdatesValue stays false.
                    /// </summary>
                    public be.recipe.api.executor.Executor.ID executorIdValue;

                    public be.recipe.api.reservation.ContactPreference contactPreferenceValue;

                    public string feedbackToPatientValue;

                    public string emailValue;

                    public string phoneNumberValue;

                    public bool hasUpdatesValue;

                    public be.recipe.api.reservation.Reservation.Status statusValue;

                    public org.threeten.bp.LocalDateTime creationDateTimeValue;

                    /// <summary>
                    /// Creates an empty reservation; every accessor returns null or false until the
                    /// fields are assigned.
                    /// </summary>
                    [LineNumberTable(189)]
                    public Simple()
                        : base()
                    {
                    }

                    public virtual be.recipe.api.executor.Executor.ID executorId()
                    {
                        return this.executorIdValue;
                    }

                    public virtual be.recipe.api.reservation.Reservation.Status status()
                    {
                        return this.statusValue;
                    }

                    /// <summary>
                    /// Returns creationDateTimeValue, declared with the other fields above.
                    /// </summary>
                    public virtual org.threeten.bp.LocalDateTime creationDateTime()
                    {
                        return this.creationDateTimeValue;
                    }

                    public virtual bool hasUpdates()
                    {
                        return this.hasUpdatesValue;
                    }

                    public virtual string feedbackToPatient()
                    {
                        return this.feedbackToPatientValue;
                    }

                    public virtual string email()
                    {
                        return this.emailValue;
                    }

                    public virtual string phoneNumber()
                    {
                        return this.phoneNumberValue;
                    }

                    public virtual be.recipe.api.reservation.ContactPreference contactPreference()
                    {
                        return this.contactPreferenceValue;
                    }
                }
            }

            // A listed prescription whose content is available as readable text.
            [ImplementsAttribute(new string[] {"be.recipe.api.patient.ListPrescriptions$Response"})]
            public interface PlainText : Response, Registered
            {
                string prescriptionContent();

                // Decorator that forwards prescriptionContent in addition to the common accessors
                // from AbstractWrapper.
                [Signature("Lbe/recipe/api/patient/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;>;Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;")]
                [ImplementsAttribute(new string[] {"be.recipe.api.patient.ListPrescriptions$Response$PlainText"})]
                public class Wrapper : AbstractWrapper, PlainText, Response, Registered
                {
                    [LineNumberTable(new byte[] {160, 166, 105})]
                    public Wrapper(PlainText target)
                        : base((Response.PlainText)target)
                    {
                    }

                    [LineNumberTable(285)]
                    public virtual string prescriptionContent()
                    {
                        // The cast cannot fail because the only constructor accepts a PlainText.
                        return ((be.recipe.api.patient.ListPrescriptions.Response.PlainText)target).prescriptionContent();
                    }
                }

                // Value holder built from an encrypted response, so the common response data comes
                // from that response and only the text is added here.
                [ImplementsAttribute(new string[] {"be.recipe.api.patient.ListPrescriptions$Response$PlainText"})]
                public class Simple : AbstractSimpleResponse, PlainText, Response, Registered
                {
                    public string prescriptionContentValue;

                    // The encrypted response goes to the base constructor; the plain-text content
                    // starts null until prescriptionContent(string) is called.
                    [LineNumberTable(new byte[] {160, 141, 105})]
                    public Simple(Response.Encrypted from)
                        : base((Response)from)
                    {
                    }

                    public virtual string prescriptionContent()
                    {
                        return this.prescriptionContentValue;
                    }

                    // Fluent setter: stores the text and returns the same instance for chaining.
                    public virtual Response.PlainText.Simple prescriptionContent(string prescriptionContent)
                    {
                        this.prescriptionContentValue = prescriptionContent;
                        return this;
                    }

                    // Each call builds a new function that maps a PlainText response to its
                    // content, for use in mapping over result lists.
                    [LineNumberTable(269)]
                    [Signature("()Ljava8/util/function/Function<Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
                    public static java8.util.function.Function toPrescriptionContent()
                    {
                        return new PrescriptionContentFunction();
                    }

                    // Stateless mapper, so any instance behaves the same as any other.
                    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
                    [EnclosingMethod(null, "toPrescriptionContent", "()Ljava8.util.function.Function;")]
                    internal class PrescriptionContentFunction : Object, java8.util.function.Function
                    {
                        [LineNumberTable(272)]
                        public virtual string apply(PlainText response)
                        {
                            return response.prescriptionContent();
                        }

                        [LineNumberTable(269)]
                        internal PrescriptionContentFunction()
                            : base()
                        {
                        }

                        /// <summary>
                        /// Untyped entry point used through the Function interface; an argument
                        /// that is not PlainText raises an invalid-cast error.
                        /// </summary>
                        [LineNumberTable(269)]
                        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                        public virtual object apply(object response)
                        {
                            return this.apply((PlainText)response);
                        }
                    }
                }
            }

            // A listed prescription whose content is still encrypted; the key string travels
            // alongside the bytes.
            [ImplementsAttribute(new string[] {"be.recipe.api.patient.ListPrescriptions$Response"})]
            public interface Encrypted : Response, Registered
            {
                byte[] encryptedPrescriptionContent();

                string encryptionKey();

                // Mutable holder for encrypted results, filled through the fluent
                // prescriptionContent overloads.
                [ImplementsAttribute(new string[] {"be.recipe.api.patient.ListPrescriptions$Response$Encrypted"})]
                public class Simple : AbstractSimpleResponse, Encrypted, Response, Registered
                {
                    public byte[] encryptedPrescriptionContentValue;

                    public string encryptionKeyValue;

                    // Starts an empty encrypted response that carries only the prescription
                    // identifier; content and key stay null until prescriptionContent is called.
                    [LineNumberTable(new byte[] {160, 189, 102, 103})]
                    public static Response.Encrypted.Simple response(Prescription.RID rid)
                    {
                        var a = new Simple();
                        a.prescriptionRid = rid;
                        return a;
                    }

                    [LineNumberTable(298)]
                    public Simple()
                        : base()
                    {
                    }

                    // Adapts a domain encrypted prescription instead of copying it: the result is
                    // a PrescriptionWrapper around the given object.
                    [LineNumberTable(309)]
                    public static Response.Encrypted response(Prescription.Encrypted encrypted)
                    {
                        return new PrescriptionWrapper(encrypted);
                    }

                    public virtual byte[] encryptedPrescriptionContent()
                    {
                        return this.encryptedPrescriptionContentValue;
                    }

                    public virtual string encryptionKey()
                    {
                        return this.encryptionKeyValue;
                    }

                    // Copies the encrypted bytes and the key's string form, then returns this so a
                    // factory call can be chained.
                    [LineNumberTable(new byte[] {160, 209, 113, 108})]
                    public virtual Response.Encrypted.Simple prescriptionContent(PrescriptionContent.Encrypted it)
                    {
                        // The key is kept in text form because the response exposes encryptionKey
                        // as a string.
                        this.encryptionKeyValue = it.key().toString();
                        this.encryptedPrescriptionContentValue = it.bytes();
                        return this;
                    }

                    // Switches to plain text: builds a new PlainText.Simple from this response and
                    // sets its content, returning that new object while this encrypted instance
                    // keeps its bytes and key.
                    [LineNumberTable(329)]
                    public virtual Response.PlainText.Simple prescriptionContent(string prescriptionContent)
                    {
                        return (new ListPrescriptions.Response.PlainText.Simple(this)).prescriptionContent(prescriptionContent);
                    }
                }

                // Decorator that forwards the two encrypted-content accessors in addition to the
                // common ones.
                [Signature("Lbe/recipe/api/patient/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/patient/ListPrescriptions$Response$Encrypted;>;Lbe/recipe/api/patient/ListPrescriptions$Response$Encrypted;")]
                [ImplementsAttribute(new string[] {"be.recipe.api.patient.ListPrescriptions$Response$Encrypted"})]
                public class Wrapper : AbstractWrapper, Encrypted, Response, Registered
                {
                    [LineNumberTable(new byte[] {160, 221, 105})]
                    public Wrapper(Encrypted target)
                        : base((Response.Encrypted)target)
                    {
                    }

                    [LineNumberTable(340)]
                    public virtual byte[] encryptedPrescriptionContent()
                    {
                        // The cast is valid because the constructor accepts only an Encrypted
                        // target.
                        return ((be.recipe.api.patient.ListPrescriptions.Response.Encrypted)target).encryptedPrescriptionContent();
                    }

                    [LineNumberTable(345)]
                    public virtual string encryptionKey()
                    {
                        return ((be.recipe.api.patient.ListPrescriptions.Response.Encrypted)target).encryptionKey();
                    }
                }
            }
        }

        /// <summary>
        /// Handler contract, generic over the request and response types: it takes a listing
        /// request and returns one page of matching responses.
        /// </summary>
        [Signature("<Request:Lbe/recipe/api/patient/ListPrescriptions;Response::Lbe/recipe/api/patient/ListPrescriptions$Response;>Ljava/lang/Object;")]
        public interface Command
        {
            /// <summary>
            /// Returns a PartialResult rather than a full list, matching the page requested in the
            /// argument.
            /// </summary>
            [Signature("(TRequest;)Lbe/recipe/api/series/PartialResult<TResponse;>;")]
            be.recipe.api.series.PartialResult list(ListPrescriptions lp);
        }
    }
}
