/*
 * Adapts an encrypted prescription to the encrypted list-response view. The encrypted content and
 * key are read straight from the wrapped Prescription.Encrypted, while the rid, status,
 * prescriber, dates and vision setting come from PrescriptionWrapper. The constructor accepts only
 * Prescription.Encrypted, which is what keeps the downcasts of base.target valid.
 */
using be.recipe.api.projections;
using IKVM.Attributes;
using org.threeten.bp;


namespace be.recipe.api.prescriber
{
    [NonNestedOuterClassAttribute("be.recipe.api.prescriber.PrescriptionWrapper")]
    [InnerClassAttribute("be.recipe.api.prescriber.PrescriptionWrapper$Encrypted", Modifiers.Public | Modifiers.Static)]
    [Signature("Lbe/recipe/api/prescriber/PrescriptionWrapper<Lbe/recipe/api/Prescription$Encrypted;>;Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;")]
    [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response$Encrypted" })]
    public class EncryptedPrescriptionWrapper : PrescriptionWrapper, ListPrescriptions.Response.Encrypted
    {
        // Hides the base field with a property of the same name that returns the same object,
        // still typed as the base Prescription.
        [HideFromReflection]
        protected internal new be.recipe.api.Prescription target
        {
            [HideFromJava]
            get
            {
                return base.target;
            }
        }

        [LineNumberTable(new byte[] { 161, 32, 105 })]
        public EncryptedPrescriptionWrapper(be.recipe.api.Prescription.Encrypted prescription) : base(prescription)
        {
        }

        [LineNumberTable(407)]
        public virtual byte[] encryptedPrescriptionContent()
        {
            // The downcast succeeds because the constructor only admits Prescription.Encrypted;
            // the returned array is whatever the wrapped prescription hands out.
            return ((be.recipe.api.Prescription.Encrypted)base.target).encryptedContent();
        }

        [LineNumberTable(412)]
        public virtual string encryptionKey()
        {
            // Same downcast as encryptedPrescriptionContent; the key string comes unchanged from
            // the wrapped prescription.
            return ((be.recipe.api.Prescription.Encrypted)base.target).encryptionKey();
        }

        // This and the following overrides, marked as bridges, only forward to
        // PrescriptionWrapper, so any change in behavior belongs in the base class.
        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        public override VisionOtherPrescribers visionOtherPrescribers()
        {
            return base.visionOtherPrescribers();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        public override LocalDate expirationDate()
        {
            return base.expirationDate();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        public override LocalDate creationDate()
        {
            return base.creationDate();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        public override be.recipe.api.projections.SearchResult.Prescriber prescriber()
        {
            return base.prescriber();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        public override be.recipe.api.Prescription.Status status()
        {
            return base.status();
        }

        [LineNumberTable(399)]
        [Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
        public override be.recipe.api.Prescription.RID rid()
        {
            return base.rid();
        }
    }
}
