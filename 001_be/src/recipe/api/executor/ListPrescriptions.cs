/*
 * Models a request for one page of a patient's prescriptions, optionally on behalf of a mandate
 * holder, along with the response types a list call yields. A ListPrescriptions instance carries
 * the patient, mandate-holder id and page, and Command.list turns it into a PartialResult. Each
 * response exposes the Response getters and comes in a plain-text or an encrypted form. Each form
 * has a Simple data holder and a Wrapper that forwards calls through AbstractWrapper to another
 * response of the same kind. Giving an Encrypted.Simple a content string produces a
 * PlainText.Simple, and ContentFunction maps plain-text responses to their content.
 */
using System;
using be.recipe.api.constraints;
using IKVM.Attributes;
using java.lang;
using be.recipe.api.series;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using be.recipe.api.text;
using Object = java.lang.Object;
using String = System.String;
using java8.util.function;
using org.threeten.bp;

namespace be.recipe.api.executor
{
    /// <summary>
    /// Mutable request object whose public fields can be set directly, through the constructors, or
    /// through the fluent mandateHolder setter.
    /// </summary>
    public class ListPrescriptions : java.lang.Object
    {
        /// <summary>
        /// Marked with the SSIN constraint and a NotNull constraint whose message is "required";
        /// the annotations take effect only where the object is validated.
        /// </summary>
        [SSIN] [DynamicAnnotation(new object[] { (byte) 64, "Ljavax/validation/constraints/NotNull;", "message", "required" })] public Patient.ID patient;
        /// <summary>
        /// Carries the SSIN constraint but no NotNull, so leaving it null means no mandate holder
        /// is involved.
        /// </summary>
        [SSIN] public Patient.ID mandateHolderId;
        /// <summary>
        /// Marked Valid and NotNull, so validation also descends into the page object and rejects a
        /// null page.
        /// </summary>
        [DynamicAnnotation(new object[] { (byte) 64, "Ljavax/validation/Valid;" })] [DynamicAnnotation(new object[] { (byte) 64, "Ljavax/validation/constraints/NotNull;", "message", "required" })] public be.recipe.api.series.Page page;

        /// <summary>
        /// Leaves mandateHolderId null and requests the first page.
        /// </summary>
        [Deprecated]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
            {159, 187, 232, 51, 129, 234, 76, 103})]
        public ListPrescriptions(Patient.ID patient)
        {
            // Defaulting page here keeps the NotNull page constraint satisfied when callers supply
            // only a patient.
            page = Page.first();
            this.patient = patient;
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[]
            {3, 232, 43, 129, 234, 84, 103, 103, 103})]
        public ListPrescriptions(Patient.ID patient, Patient.ID mandateHolder, be.recipe.api.series.Page page)
        {
            // This default is immediately replaced by the page argument, so passing a null page
            // leaves page null.
            this.page = Page.first();
            this.patient = patient;
            this.mandateHolderId = mandateHolder;
            this.page = page;
        }

        /// <summary>
        /// Static factory that goes through the deprecated one-argument constructor, giving the
        /// first page and no mandate holder.
        /// </summary>
        [LineNumberTable(39)]
        public static ListPrescriptions list(Patient.ID patient)
        {
            return new ListPrescriptions(patient);
        }

        /// <summary>
        /// Leaves patient null while page starts at the first page, so the patient must be assigned
        /// before the request passes the NotNull check.
        /// </summary>
        [LineNumberTable(new byte[] {159, 184, 232, 54, 129, 234, 72})]
        public ListPrescriptions()
        {
            page = Page.first();
        }

        /// <summary>
        /// Delegates with a null mandate holder. For example, (p, pg) yields patient p,
        /// mandateHolderId null and page pg.
        /// </summary>
        [LineNumberTable(new byte[] {0, 107})]
        public ListPrescriptions(Patient.ID patient, be.recipe.api.series.Page page)
            : this(patient, null, page)
        {
        }

        /// <summary>
        /// Returns this so the call can be chained after list(patient), for example
        /// list(p).mandateHolder(m).
        /// </summary>
        public virtual ListPrescriptions mandateHolder(Patient.ID mandateHolder)
        {
            mandateHolderId = mandateHolder;
            return this;
        }

        /// <summary>
        /// Entry point that executes a request; each call returns one PartialResult of responses
        /// for the page named in the request.
        /// </summary>
        [Signature("<Request:Lbe/recipe/api/executor/ListPrescriptions;Response::Lbe/recipe/api/executor/ListPrescriptions$Response;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)Lbe/recipe/api/series/PartialResult<TResponse;>;")]
            be.recipe.api.series.PartialResult list(ListPrescriptions lp);
        }

        /// <summary>
        /// Common read-only view of one listed prescription; rid comes from Registered, and the
        /// other getters are declared here.
        /// </summary>
        [Implements(new[] {"be.recipe.api.Registered"})]
        public interface Response : Registered
        {
            Prescription.Type type();
            Patient.ID patient();
            Prescriber.ID prescriber();
            ExecutorViewer visibleTo();
            Prescription.Status status();
            bool feedbackAllowed();
            LocalDateTime creationDate();
            LocalDate expirationDate();

            // Response variant whose prescription content is available as a String.
            [Implements(new[] {"be.recipe.api.executor.ListPrescriptions$Response"})]
            public interface PlainText : ListPrescriptions.Response, Registered
            {
                String prescriptionContent();

                // Decorator for a plain-text response: the common getters come from
                // AbstractWrapper, and the content getter is forwarded here.
                [Signature(
                    "Lbe/recipe/api/executor/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;>;" +
                    "Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;")]
                [Implements(new[] {"be.recipe.api.executor.ListPrescriptions$Response$PlainText"})]
                public class Wrapper : AbstractWrapper, PlainText
                {
                    [LineNumberTable(new byte[] {88, 105})]
                    public Wrapper(PlainText target)
                        : base(target)
                    {
                    }

                    [LineNumberTable(143)]
                    public virtual String prescriptionContent()
                    {
                        // The cast succeeds because this wrapper's constructor accepts only a
                        // PlainText target.
                        return ((PlainText) target).prescriptionContent();
                    }
                }

                // Plain-text response built from an encrypted response, with its content string
                // held in a public field.
                [Implements(new[] {"be.recipe.api.executor.ListPrescriptions$Response$PlainText"})]
                public class Simple : AbstractSimpleResponse, PlainText
                {
                    // Stays null until prescriptionContent(string) is called.
                    public string content;

                    // Returns a new ContentFunction on every call; the function reads
                    // prescriptionContent() from each PlainText it receives.
                    [Signature("()Ljava8/util/function/Function<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
                    [LineNumberTable(127)]
                    public static Function toContent()
                    {
                        return new ContentFunction();
                    }

                    // The inherited fields are filled from the encrypted response by the base
                    // constructor; content remains unset.
                    [LineNumberTable(new byte[] {63, 105})]
                    public Simple(Encrypted from)
                        : base(from)
                    {
                    }

                    public virtual String prescriptionContent()
                    {
                        return content;
                    }

                    // Fluent setter that returns this instance, so Encrypted.Simple can create and
                    // fill a PlainText.Simple in a single expression.
                    public virtual PlainText.Simple prescriptionContent(string prescriptionContent)
                    {
                        content = prescriptionContent;
                        return this;
                    }

                    // This override and the ones below return the AbstractSimpleResponse value
                    // unchanged, so this class adds no behaviour for these getters.
                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override bool feedbackAllowed()
                    {
                        return base.feedbackAllowed();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override Prescription.Status status()
                    {
                        return base.status();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override ExecutorViewer visibleTo()
                    {
                        return base.visibleTo();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override LocalDate expirationDate()
                    {
                        return base.expirationDate();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override LocalDateTime creationDate()
                    {
                        return base.creationDate();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override Prescriber.ID prescriber()
                    {
                        return base.prescriber();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override Patient.ID patient()
                    {
                        return base.patient();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override Prescription.Type type()
                    {
                        return base.type();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(109)]
                    public override Prescription.RID rid()
                    {
                        return base.rid();
                    }

                    // Function adapter from a PlainText response to its content string.
                    [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;Ljava/lang/String;>;")]
                    [InnerClass(null, 0)]
                    [EnclosingMethod(null, "toContent", "()Ljava8.util.function.Function;")]
                    internal class ContentFunction : java.lang.Object, Function
                    {
                        [LineNumberTable(130)]
                        public virtual string apply(PlainText plainTextResponse)
                        {
                            return plainTextResponse.prescriptionContent();
                        }

                        [LineNumberTable(127)]
                        internal ContentFunction()
                        {
                        }

                        /// <summary>
                        /// Untyped entry point for Function callers: a non-PlainText argument
                        /// throws InvalidCastException at the cast, and a null argument passes the
                        /// cast but fails on the prescriptionContent call.
                        /// </summary>
                        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                        [LineNumberTable(127)]
                        public virtual object apply(object obj)
                        {
                            return apply((PlainText) obj);
                        }
                    }
                }
            }

            // Response variant that carries the prescription content as encrypted bytes together
            // with the key as a string.
            [Implements(new[] {"be.recipe.api.executor.ListPrescriptions$Response"})]
            public interface Encrypted : ListPrescriptions.Response, Registered
            {
                byte[] encryptedPrescriptionContent();

                String encryptionKey();

                // Encrypted response whose bytes and key are held in public fields and filled
                // through the fluent prescriptionContent overloads.
                [Implements(new[] {"be.recipe.api.executor.ListPrescriptions$Response$Encrypted"})]
                public class Simple : AbstractSimpleResponse, Encrypted
                {
                    public byte[] contentBytes;

                    public string contentKey;

                    // Produces a response with only the inherited prescriptionRid set; every other
                    // field keeps its default until set elsewhere.
                    [LineNumberTable(new byte[] {111, 102, 103})]
                    public static Simple response(Prescription.RID rid)
                    {
                        var encryptedResponse = new Simple();
                        encryptedResponse.prescriptionRid = rid;
                        return encryptedResponse;
                    }

                    // Does not build a Simple; it returns a PrescriptionWrapper around the given
                    // prescription, typed as Encrypted.
                    [LineNumberTable(167)]
                    public static Encrypted response(Prescription.Encrypted target)
                    {
                        return new PrescriptionWrapper(target);
                    }

                    [LineNumberTable(156)]
                    public Simple()
                    {
                    }

                    public virtual byte[] encryptedPrescriptionContent()
                    {
                        return contentBytes;
                    }

                    public virtual string encryptionKey()
                    {
                        return contentKey;
                    }

                    // Copies both parts of the encrypted content into this response and returns it
                    // for chaining.
                    [LineNumberTable(new byte[] {160, 67, 113, 108})]
                    public virtual Simple prescriptionContent(PrescriptionContent.Encrypted encrypted)
                    {
                        // The key is stored in string form via toString, so a null key() result
                        // throws here. Because the key is assigned first, contentBytes is not
                        // touched in that case.
                        contentKey = encrypted.key().toString();
                        contentBytes = encrypted.bytes();
                        return this;
                    }

                    // Returns a new PlainText.Simple built from this response and carrying the
                    // given content; this object keeps its encrypted bytes and key.
                    [LineNumberTable(187)]
                    public virtual PlainText.Simple prescriptionContent(string prescriptionContent)
                    {
                        return new PlainText.Simple(this).prescriptionContent(prescriptionContent);
                    }

                    // These overrides pass straight to AbstractSimpleResponse and return its
                    // values unchanged.
                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override bool feedbackAllowed()
                    {
                        return base.feedbackAllowed();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override Prescription.Status status()
                    {
                        return base.status();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override ExecutorViewer visibleTo()
                    {
                        return base.visibleTo();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override LocalDate expirationDate()
                    {
                        return base.expirationDate();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override LocalDateTime creationDate()
                    {
                        return base.creationDate();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override Prescriber.ID prescriber()
                    {
                        return base.prescriber();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override Patient.ID patient()
                    {
                        return base.patient();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override Prescription.Type type()
                    {
                        return base.type();
                    }

                    [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
                    [LineNumberTable(156)]
                    public override Prescription.RID rid()
                    {
                        return base.rid();
                    }
                }

                // Decorator for an encrypted response: the common getters come from
                // AbstractWrapper, and the bytes and key getters are forwarded here.
                [Signature(
                    "Lbe/recipe/api/executor/ListPrescriptions$Response$AbstractWrapper<Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;>;" +
                    "Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;")]
                [Implements(new[] {"be.recipe.api.executor.ListPrescriptions$Response$Encrypted"})]
                public class Wrapper : AbstractWrapper, Encrypted
                {
                    [LineNumberTable(new byte[] {160, 79, 105})]
                    public Wrapper(Encrypted target)
                        : base(target)
                    {
                    }

                    [LineNumberTable(198)]
                    public virtual byte[] encryptedPrescriptionContent()
                    {
                        // The cast succeeds because this wrapper's constructor accepts only an
                        // Encrypted target.
                        return ((Encrypted) target).encryptedPrescriptionContent();
                    }

                    [LineNumberTable(203)]
                    public virtual String encryptionKey()
                    {
                        return ((Encrypted) target).encryptionKey();
                    }
                }
            }

            // Base for decorators: it implements every Response getter by calling the same getter
            // on target, and subclasses add the variant-specific getters.
            [Signature("<T::Lbe/recipe/api/executor/ListPrescriptions$Response;>Ljava/lang/Object;Lbe/recipe/api/executor/ListPrescriptions$Response;")]
            [Implements(new[] {"be.recipe.api.executor.ListPrescriptions$Response"})]
            public abstract class AbstractWrapper : Object, Response
            {
                // Typed as Response; subclasses cast it back to their own variant, relying on the
                // target type their constructors accept.
                [Modifiers(Modifiers.Final)]
                [Signature("TT;")]
                internal Response target;

                [Signature("(TT;)V")]
                [LineNumberTable(new byte[] {160, 97, 104, 103})]
                public AbstractWrapper(Response target)
                {
                    // No null check is made, so a null target surfaces as an exception on the
                    // first getter call rather than at construction.
                    this.target = target;
                }

                // Each getter below forwards directly on every call and stores nothing, so changes
                // in the target show through the wrapper.
                [LineNumberTable(217)]
                public virtual Prescription.RID rid()
                {
                    return target.rid();
                }

                [LineNumberTable(222)]
                public virtual Prescription.Type type()
                {
                    return target.type();
                }

                [LineNumberTable(227)]
                public virtual Patient.ID patient()
                {
                    return target.patient();
                }

                [LineNumberTable(232)]
                public virtual Prescriber.ID prescriber()
                {
                    return target.prescriber();
                }

                [LineNumberTable(237)]
                public virtual LocalDateTime creationDate()
                {
                    return target.creationDate();
                }

                [LineNumberTable(242)]
                public virtual LocalDate expirationDate()
                {
                    return target.expirationDate();
                }

                [LineNumberTable(247)]
                public virtual ExecutorViewer visibleTo()
                {
                    return target.visibleTo();
                }

                [LineNumberTable(252)]
                public virtual Prescription.Status status()
                {
                    return target.status();
                }

                [LineNumberTable(257)]
                public virtual bool feedbackAllowed()
                {
                    return target.feedbackAllowed();
                }
            }
        }
    }
}
