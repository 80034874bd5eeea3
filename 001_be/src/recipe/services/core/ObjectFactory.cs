/*
 * Gives JAXB and callers one place to get empty instances of the core recipe service types,
 * including the classes nested inside them. Each create method builds a new object with its
 * no-argument constructor and returns it. The factory holds no fields, caches nothing, and no
 * method depends on another having run first, so the methods may be called in any order and any
 * number of times. Callers then fill each returned object through its setters or, for list
 * properties, by adding to the list its getter returns.
 */
namespace be.recipe.services.core {
    /// <summary>
    /// The XmlRegistry marker flags this class as a JAXB registry, so a JAXB context built for this
    /// package can find it and the types its methods return.
    /// </summary>
    [javax.xml.bind.annotation.XmlRegistryAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlRegistry;"})]
    public class ObjectFactory : java.lang.Object {
        // Nothing to set up: the factory carries no state, so one instance can serve any number of
        // calls.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 
            178, 
            104})]
        public ObjectFactory() {
        }

        // Returns a new, empty ReservationSortedBy on each call; two calls never give the same
        // object, so changing one result leaves the other untouched.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)44)]
        public virtual ReservationSortedBy createReservationSortedBy() {
            return new ReservationSortedBy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)52)]
        public virtual PrescriptionSortedBy createPrescriptionSortedBy() {
            return new PrescriptionSortedBy();
        }

        // Builds a bare RecipeExceptionDetails; its nested ErrorMap and ErrorMap.Entry come from
        // their own create methods, so a caller assembling error details can use all three.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)60)]
        public virtual RecipeExceptionDetails createRecipeExceptionDetails() {
            return new RecipeExceptionDetails();
        }

        // Nested types are named by joining the outer and inner class names:
        // RecipeExceptionDetails.ErrorMap becomes createRecipeExceptionDetailsErrorMap.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)68)]
        public virtual RecipeExceptionDetails.ErrorMap createRecipeExceptionDetailsErrorMap() {
            return new RecipeExceptionDetails.ErrorMap();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)76)]
        public virtual ValidationReport createValidationReport() {
            return new ValidationReport();
        }

        // Same naming rule for ValidationReport.Violation; its own nested Translations type comes
        // from createValidationReportViolationTranslations.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)84)]
        public virtual ValidationReport.Violation createValidationReportViolation() {
            return new ValidationReport.Violation();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)92)]
        public virtual ResponseType createResponseType() {
            return new ResponseType();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)100)]
        public virtual StatusType createStatusType() {
            return new StatusType();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)108)]
        public virtual LocalisedString createLocalisedString() {
            return new LocalisedString();
        }

        // A new PartialResult has hasMoreResults false, the bool default, until setHasMoreResults
        // is called.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)116)]
        public virtual PartialResult createPartialResult() {
            return new PartialResult();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)124)]
        public virtual ExtendedPartialResult createExtendedPartialResult() {
            return new ExtendedPartialResult();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)132)]
        public virtual Between createBetween() {
            return new Between();
        }

        // The returned Page has month and year at 0 and pageNumber and context null, even though
        // pageNumber is marked as a required element in the mapping.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)140)]
        public virtual Page createPage() {
            return new Page();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)148)]
        public virtual RecipeError createRecipeError() {
            return new RecipeError();
        }

        // The new PartyIdentification has every field null; nothing here decides which of the
        // prescriber, executor or patient ids gets filled.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)156)]
        public virtual PartyIdentification createPartyIdentification() {
            return new PartyIdentification();
        }

        // PrescriberForSearchResult and PrescriberForPrescription both start with a null id,
        // although id is a required XML attribute; the factory does not fill it.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)164)]
        public virtual PrescriberForSearchResult createPrescriberForSearchResult() {
            return new PrescriberForSearchResult();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)172)]
        public virtual PrescriberForPrescription createPrescriberForPrescription() {
            return new PrescriberForPrescription();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)180)]
        public virtual VoidResult createVoidResult() {
            return new VoidResult();
        }

        // ReservationSortedBy.SortedBy and PrescriptionSortedBy.SortedBy are distinct nested
        // classes with the same simple name, so the outer name in each method name tells them
        // apart.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)188)]
        public virtual ReservationSortedBy.SortedBy createReservationSortedBySortedBy() {
            return new ReservationSortedBy.SortedBy();
        }

        // A PrescriptionSortedBy.SortedBy comes back with attribute and order null; adding it to
        // the list from PrescriptionSortedBy.getSortedBy makes it one of that object's sort
        // entries.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)196)]
        public virtual PrescriptionSortedBy.SortedBy createPrescriptionSortedBySortedBy() {
            return new PrescriptionSortedBy.SortedBy();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)204)]
        public virtual RecipeExceptionDetails.ErrorMap.Entry createRecipeExceptionDetailsErrorMapEntry() {
            return new RecipeExceptionDetails.ErrorMap.Entry();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)212)]
        public virtual ValidationReport.Violation.Translations createValidationReportViolationTranslations() {
            return new ValidationReport.Violation.Translations();
        }
    }
}
