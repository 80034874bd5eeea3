/*
 * Defines a request for listing prescriptions, the response shapes it yields and the contract for
 * running it. The outer class holds the filters: patient, statuses, date ranges, prescriber,
 * window and an ordered list of sort criteria. Each response comes either as plain text or as
 * encrypted content, and each form is built one of two ways: a wrapper that forwards every call to
 * another response, or a Simple class that stores values in public fields. An encrypted Simple
 * turns into a plain-text Simple by copying its shared fields through AbstractSimpleResponse.
 * Command.list takes the request and returns a PartialResult, which adds a hidden-entries flag to
 * a series result.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using be.recipe.api;
using be.recipe.api.constraints;
using be.recipe.api.series;
using be.recipe.api.text;
using be.recipe.api.time;
using java8.util;
using java8.util.function;
using java8.util.stream;
using org.threeten.bp;

namespace be.recipe.api.prescriber {
    public class ListPrescriptions : java.lang.Object {
        /// <summary>
        /// Marked with the SSIN constraint, cascaded validation and NotNull with the message
        /// "required", so a validator rejects a request whose patient is missing.
        /// </summary>
        [SSIN(new object[] { (byte)64, "Lbe/recipe/api/constraints/SSIN;" })]
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Valid;" })]
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        public be.recipe.api.patient.Patient.ID patient;

        /// <summary>
        /// Statuses to filter on; no default is set, so this stays null unless a caller assigns it.
        /// </summary>
        public Prescription.Status[] status;

        public LocalDateRange between;

        public LocalDateRange expiringBetween;

        public Prescriber.ID prescriberId;

        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Valid;" })]
        public Window window;

        [Signature("[Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;")]
        public SortedBy[] sorting;

        [LineNumberTable(new byte[] { 159, 169, 232, 75 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListPrescriptions() {
            // Gives every new request a window, the one Window.offset(0) returns, so window is
            // non-null unless a caller clears it.
            window = Window.offset(0);
        }

        [Signature("(Lbe/recipe/api/series/SortedBy<Lbe/recipe/api/Prescription$Attribute;>;)Lbe/recipe/api/prescriber/ListPrescriptions;")]
        [LineNumberTable(new byte[] { 159, 185, 138, 104, 104, 103, 236, 60, 229, 69, 106, 117, 111 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual ListPrescriptions sortedBy(SortedBy sortedBy) {
            // Builds a new array with the given criterion in front of any existing ones, so the
            // newest call has the highest priority. For example, with sorting [A], sortedBy(B)
            // yields [B, A]; with sorting null, the empty stream stands in and the result is [B].
            // It returns this, so calls can be chained.
            this.sorting = (SortedBy[]) ((java.util.List) RefStreams.of(new Stream[] {
                RefStreams.of(sortedBy),
                this.sorting != null ? RefStreams.of(this.sorting) : RefStreams.empty()
            }).flatMap(Functions.identity()).collect(Collectors.toList())).toArray(new SortedBy[0]);
            return this;
        }

        [Implements(new string[] {
            "be.recipe.api.Registered"
        })]
        public interface Response : Registered {
            Prescription.Status status();
            be.recipe.api.projections.SearchResult.Prescriber prescriber();
            VisionOtherPrescribers visionOtherPrescribers();
            LocalDate creationDate();
            LocalDate expirationDate();

            // Generic base for wrappers that forward each Response accessor to a target fixed at
            // construction. Subclasses cast target to their own subtype to reach the extra
            // accessors.
            [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>Ljava/lang/Object;Lbe/recipe/api/prescriber/ListPrescriptions$Response;")]
            [Implements(new string[] {
                "be.recipe.api.prescriber.ListPrescriptions$Response"
            })]
            public abstract class AbstractWrapper : java.lang.Object, ListPrescriptions.Response {
                [Modifiers(Modifiers.Final)]
                [Signature("TT;")]
                internal ListPrescriptions.Response target;

                [LineNumberTable(new byte[] {
                        160, 80, 104, 103
                    })]
                [MethodImpl(MethodImplOptions.NoInlining)]
                [Signature("(TT;)V")]
                public AbstractWrapper(ListPrescriptions.Response target) {
                    this.target = target;
                }

                [LineNumberTable(200)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual Prescription.RID rid() {
                    return this.target.rid();
                }

                [LineNumberTable(205)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual LocalDate creationDate() {
                    return this.target.creationDate();
                }

                [LineNumberTable(210)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual LocalDate expirationDate() {
                    return this.target.expirationDate();
                }

                [LineNumberTable(215)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual Prescription.Status status() {
                    return this.target.status();
                }

                [LineNumberTable(220)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual be.recipe.api.projections.SearchResult.Prescriber prescriber() {
                    return this.target.prescriber();
                }

                [LineNumberTable(225)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual VisionOtherPrescribers visionOtherPrescribers() {
                    return this.target.visionOtherPrescribers();
                }
            }

            [Implements(new string[] {
                "be.recipe.api.prescriber.ListPrescriptions$Response"
            })]
            public interface PlainText : ListPrescriptions.Response {
                // The decrypted prescription text; in Simple it may be null until a setter has
                // run.
                string prescriptionContent();

                [Signature("Lbe/recipe/api/prescriber/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;>;Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;")]
                [Implements(new string[] {
                    "be.recipe.api.prescriber.ListPrescriptions$Response$PlainText"
                })]
                public class Wrapper : ListPrescriptions.Response.AbstractWrapper, ListPrescriptions.Response.PlainText, ListPrescriptions.Response {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [LineNumberTable(new byte[] { 68, 105 })]
                    public Wrapper(ListPrescriptions.Response.PlainText target)
                        : base(target) {
                    }

                    [LineNumberTable(123)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual string prescriptionContent() {
                        return ((ListPrescriptions.Response.PlainText)target).prescriptionContent();
                    }
                }

                [Implements(new string[] {
                    "be.recipe.api.prescriber.ListPrescriptions$Response$PlainText"
                })]
                public class Simple : ListPrescriptions.Response.AbstractSimpleResponse, ListPrescriptions.Response.PlainText, ListPrescriptions.Response {
                    // Backing value for both prescriptionContent() and the two setters below.
                    public string plainContent;

                    [LineNumberTable(85)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    private Simple() {
                    }

                    [LineNumberTable(new byte[] { 30, 102, 103 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public static ListPrescriptions.Response.PlainText.Simple response(Prescription.RID rid) {
                        // Only the RID is set; status, prescriber, dates and content stay null
                        // until assigned.
                        ListPrescriptions.Response.PlainText.Simple simple = new ListPrescriptions.Response.PlainText.Simple();
                        simple.prescriptionRid = rid;
                        return simple;
                    }

                    // Copies the shared fields from the encrypted response but not its bytes or
                    // key; plainContent starts as null.
                    [LineNumberTable(new byte[] { 38, 105 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public Simple(ListPrescriptions.Response.Encrypted from)
                        : base(from) {
                    }

                    public virtual string prescriptionContent() {
                        return plainContent;
                    }

                    // Stores the text and returns this, so creation and filling can be chained.
                    public virtual ListPrescriptions.Response.PlainText.Simple prescriptionContent(string prescriptionContent) {
                        plainContent = prescriptionContent;
                        return this;
                    }

                    // Same effect as prescriptionContent(string); both write plainContent.
                    public virtual ListPrescriptions.Response.PlainText.Simple content(string prescriptionContent) {
                        plainContent = prescriptionContent;
                        return this;
                    }

                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Signature("()Ljava8/util/function/Function<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
                    [LineNumberTable(107)]
                    public static java8.util.function.Function toPrescriptionContent() {
                        // A new function object is returned on each call; it maps a PlainText
                        // response to its content, for example inside a stream map.
                        return new ListPrescriptions.Response.PlainText.Simple.PrescriptionContentFunction();
                    }

                    [SpecialName]
                    [InnerClass(null, 0)]
                    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
                    [EnclosingMethod(null, "toPrescriptionContent", "()Ljava8.util.function.Function;")]
                    internal class PrescriptionContentFunction : java.lang.Object, java8.util.function.Function {
                        [LineNumberTable(110)]
                        [MethodImpl(MethodImplOptions.NoInlining)]
                        public virtual string apply(ListPrescriptions.Response.PlainText a) {
                            return a.prescriptionContent();
                        }

                        [LineNumberTable(107)]
                        [MethodImpl(MethodImplOptions.NoInlining)]
                        internal PrescriptionContentFunction() {
                        }

                        [MethodImpl(MethodImplOptions.NoInlining)]
                        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                        [LineNumberTable(107)]
                        public virtual object apply(object a) {
                            // Bridge for untyped callers: the argument is cast to PlainText, so
                            // any other object type throws InvalidCastException.
                            return this.apply((ListPrescriptions.Response.PlainText)a);
                        }
                    }
                }
            }

            [Implements(new string[] {
                "be.recipe.api.prescriber.ListPrescriptions$Response"
            })]
            public interface Encrypted : ListPrescriptions.Response {
                // The content as encrypted bytes, paired with the key returned by encryptionKey.
                byte[] encryptedPrescriptionContent();
                string encryptionKey();

                [Implements(new string[] {
                    "be.recipe.api.prescriber.ListPrescriptions$Response$Encrypted"
                })]
                public class Simple : ListPrescriptions.Response.AbstractSimpleResponse, ListPrescriptions.Response.Encrypted, ListPrescriptions.Response {
                    // Set together with contentKey by
                    // prescriptionContent(PrescriptionContent.Encrypted).
                    public byte[] encryptedContent;

                    public string contentKey;

                    [LineNumberTable(new byte[] { 88, 102, 103 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public static ListPrescriptions.Response.Encrypted.Simple response(Prescription.RID rid) {
                        // Only the RID is filled in; content, key and the other shared fields stay
                        // null until assigned.
                        ListPrescriptions.Response.Encrypted.Simple simple = new ListPrescriptions.Response.Encrypted.Simple();
                        simple.prescriptionRid = rid;
                        return simple;
                    }

                    [LineNumberTable(136)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public Simple() {
                    }

                    [LineNumberTable(144)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public static ListPrescriptions.Response.Encrypted wrapper(Prescription.Encrypted prescription) {
                        // Returns a separate response type that reads from the given prescription,
                        // not a Simple instance.
                        return new EncryptedPrescriptionWrapper(prescription);
                    }

                    public virtual byte[] encryptedPrescriptionContent() {
                        return encryptedContent;
                    }

                    public virtual string encryptionKey() {
                        return contentKey;
                    }

                    [LineNumberTable(new byte[] { 111, 113, 108 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual ListPrescriptions.Response.Encrypted.Simple prescriptionContent(PrescriptionContent.Encrypted encrypted) {
                        // The key is cast to ExtendableString and stored as its string form; the
                        // byte array from bytes() is stored as returned.
                        contentKey = ((ExtendableString)encrypted.key()).toString();
                        encryptedContent = encrypted.bytes();
                        return this;
                    }

                    [LineNumberTable(167)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual ListPrescriptions.Response.PlainText.Simple prescriptionContent(string prescriptionContent) {
                        // Leaves this object unchanged and returns a new PlainText.Simple. The new
                        // object copies the shared fields from this and holds the given text; the
                        // encrypted bytes and key are dropped, so callers must use the returned
                        // value.
                        return new ListPrescriptions.Response.PlainText.Simple((ListPrescriptions.Response.Encrypted)this).prescriptionContent(prescriptionContent);
                    }
                }

                [Signature("Lbe/recipe/api/prescriber/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;>;Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;")]
                [Implements(new string[] {
                    "be.recipe.api.prescriber.ListPrescriptions$Response$Encrypted"
                })]
                public class Wrapper : ListPrescriptions.Response.AbstractWrapper, ListPrescriptions.Response.Encrypted, ListPrescriptions.Response {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [LineNumberTable(new byte[] { 123, 105 })]
                    public Wrapper(ListPrescriptions.Response.Encrypted target)
                        : base(target) {
                    }

                    [LineNumberTable(178)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual byte[] encryptedPrescriptionContent() {
                        return ((ListPrescriptions.Response.Encrypted)target).encryptedPrescriptionContent();
                    }

                    [LineNumberTable(183)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual string encryptionKey() {
                        return ((ListPrescriptions.Response.Encrypted)target).encryptionKey();
                    }
                }
            }

            [Implements(new string[] {
                "be.recipe.api.prescriber.ListPrescriptions$Response"
            })]
            public class Wrapper : java.lang.Object, ListPrescriptions.Response {
                // The forwarded response; every accessor reads it on each call, so a change to the
                // wrapped object shows through.
                internal ListPrescriptions.Response wrapped;

                [MethodImpl(MethodImplOptions.NoInlining)]
                [LineNumberTable(new byte[] { 160, 167, 104, 103 })]
                public Wrapper(ListPrescriptions.Response target) {
                    wrapped = target;
                }

                [LineNumberTable(287)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual Prescription.RID rid() {
                    return wrapped.rid();
                }

                [LineNumberTable(292)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual Prescription.Status status() {
                    return wrapped.status();
                }

                [LineNumberTable(297)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual be.recipe.api.projections.SearchResult.Prescriber prescriber() {
                    return wrapped.prescriber();
                }

                [LineNumberTable(302)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual LocalDate creationDate() {
                    return wrapped.creationDate();
                }

                [LineNumberTable(307)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual LocalDate expirationDate() {
                    return wrapped.expirationDate();
                }

                [LineNumberTable(312)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public virtual VisionOtherPrescribers visionOtherPrescribers() {
                    return wrapped.visionOtherPrescribers();
                }

                [Modifiers(Modifiers.Protected | Modifiers.Final)]
                protected internal ListPrescriptions.Response target
                {
                    [HideFromJava] get {
                        return wrapped;
                    }
                    [HideFromJava] private set {
                        wrapped = value;
                    }
                }
            }

            [Implements(new string[] {
                "be.recipe.api.prescriber.ListPrescriptions$Response"
            })]
            public abstract class AbstractSimpleResponse : java.lang.Object, ListPrescriptions.Response {
                public Prescription.RID prescriptionRid;

                public be.recipe.api.projections.SearchResult.Prescriber prescriptionPrescriber;

                public Prescription.Status prescriptionStatus;

                public LocalDate prescriptionCreationDate;

                public LocalDate prescriptionExpirationDate;

                public VisionOtherPrescribers prescriptionVisionOtherPrescribers;

                [LineNumberTable(236)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public AbstractSimpleResponse() {
                }

                [LineNumberTable(new byte[] { 160, 124, 104, 108, 108, 108, 108, 108, 108 })]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public AbstractSimpleResponse(ListPrescriptions.Response from) {
                    prescriptionVisionOtherPrescribers = from.visionOtherPrescribers();
                    prescriptionExpirationDate = from.expirationDate();
                    prescriptionCreationDate = from.creationDate();
                    prescriptionPrescriber = from.prescriber();
                    prescriptionStatus = from.status();
                    prescriptionRid = from.rid();
                }

                public virtual Prescription.RID rid() {
                    return prescriptionRid;
                }

                public virtual Prescription.Status status() {
                    return prescriptionStatus;
                }

                public virtual be.recipe.api.projections.SearchResult.Prescriber prescriber() {
                    return prescriptionPrescriber;
                }

                public virtual LocalDate creationDate() {
                    return prescriptionCreationDate;
                }

                public virtual LocalDate expirationDate() {
                    return prescriptionExpirationDate;
                }

                public virtual VisionOtherPrescribers visionOtherPrescribers() {
                    return prescriptionVisionOtherPrescribers;
                }
            }
        }

        [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>Ljava/lang/Object;Lbe/recipe/api/series/PartialResult<TT;>;")]
        [Implements(new string[] {
            "be.recipe.api.series.PartialResult"
        })]
        public interface PartialResult : be.recipe.api.series.PartialResult {
            // Whether entries were left out of the result; the
            // ListPrescriptions.PartialResult.Simple class defaults this to false.
            bool hasHidden();

            [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>Lbe/recipe/api/series/PartialResult$Wrapper<TT;>;Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<TT;>;")]
            [Implements(new string[] {
                "be.recipe.api.prescriber.ListPrescriptions$PartialResult"
            })]
            public class Simple : be.recipe.api.series.PartialResult.Wrapper, ListPrescriptions.PartialResult, be.recipe.api.series.PartialResult {
                // Starts false and is changed only through hasHidden(bool).
                private bool hidden;

                [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>(Lbe/recipe/api/series/PartialResult<TT;>;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult$Simple<TT;>;")]
                [LineNumberTable(328)]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public static ListPrescriptions.PartialResult.Simple wrap(be.recipe.api.series.PartialResult target) {
                    // Wraps a plain series result; hidden stays false until hasHidden(bool) is
                    // called.
                    return new ListPrescriptions.PartialResult.Simple(target);
                }

                [Signature("(Z)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult$Simple<TT;>;")]
                public virtual ListPrescriptions.PartialResult.Simple hasHidden(bool it) {
                    hidden = it;
                    return this;
                }

                [LineNumberTable(333)]
                [Signature("<T::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>(Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<TT;>;Ljava8/util/function/Supplier<Lbe/recipe/api/series/PartialResult<TT;>;>;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult$Simple<TT;>;")]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public static ListPrescriptions.PartialResult.Simple wrap(ListPrescriptions.PartialResult target, Supplier factory) {
                    // Takes the hidden flag from target but the content from factory.
                    return new ListPrescriptions.PartialResult.Simple(target, factory);
                }

                [Signature("(Lbe/recipe/api/series/PartialResult<TT;>;)V")]
                [LineNumberTable(new byte[] { 160, 223, 105 })]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public Simple(be.recipe.api.series.PartialResult target)
                    : base(target) {
                }

                [Signature("(Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<TT;>;Ljava8/util/function/Supplier<Lbe/recipe/api/series/PartialResult<TT;>;>;)V")]
                [LineNumberTable(new byte[] { 160, 228, 115, 109 })]
                [MethodImpl(MethodImplOptions.NoInlining)]
                public Simple(ListPrescriptions.PartialResult target, Supplier factory)
                    : base((be.recipe.api.series.PartialResult)factory.get()) {
                    hasHidden(target.hasHidden());
                }

                public virtual bool hasHidden() {
                    return hidden;
                }
            }
        }

        [Signature("<Request:Lbe/recipe/api/prescriber/ListPrescriptions;Response::Lbe/recipe/api/prescriber/ListPrescriptions$Response;>Ljava/lang/Object;")]
        public interface Command {
            [Signature("(TRequest;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<TResponse;>;")]
            ListPrescriptions.PartialResult list(ListPrescriptions lp);
        }
    }
}
