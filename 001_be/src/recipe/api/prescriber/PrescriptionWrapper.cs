/*
 * Abstract adapter exposing a Prescription as a ListPrescriptions.Response: each accessor forwards
 * to the wrapped target, and only creationDate reshapes the value. The internal constructor limits
 * subclasses to this assembly, such as the encrypted variant.
 */
using be.recipe.api.projections;
using IKVM.Attributes;
using org.threeten.bp;

using System;

namespace be.recipe.api.prescriber
{
    [Signature("<T::Lbe/recipe/api/Prescription;>Ljava/lang/Object;Lbe/recipe/api/prescriber/ListPrescriptions$Response;")]
    [SourceFile("ListPrescriptions.java")]
    [NonNestedInnerClass("be.recipe.api.prescriber.PrescriptionWrapper$Encrypted")]
    [Implements(new string[] { "be.recipe.api.prescriber.ListPrescriptions$Response" })]
    public abstract class PrescriptionWrapper : java.lang.Object, ListPrescriptions.Response, Registered
    {
        // Wrapped prescription, set once by the constructor; the accessors dereference it without
        // checks, so it must not be null.
        [Modifiers(Modifiers.Protected | Modifiers.Final)]
        [Signature("TT;")]
        protected internal be.recipe.api.Prescription target;

        [LineNumberTable(new byte[] { 160, 251, 104, 103 })]
        [Signature("(TT;)V")]
        internal PrescriptionWrapper(be.recipe.api.Prescription prescription)
        {
            target = prescription;
        }

        [LineNumberTable(371)]
        public virtual be.recipe.api.Prescription.RID rid()
        {
            return target.rid();
        }

        [LineNumberTable(376)]
        public virtual be.recipe.api.Prescription.Status status()
        {
            return target.status();
        }

        [LineNumberTable(381)]
        public virtual be.recipe.api.projections.SearchResult.Prescriber prescriber()
        {
            return target.prescriber();
        }

        [LineNumberTable(386)]
        public virtual LocalDate creationDate()
        {
            // Reduces the target's creation value to its LocalDate via toLocalDate, dropping any
            // time-of-day part.
            return target.creationDate().toLocalDate();
        }

        [LineNumberTable(391)]
        public virtual LocalDate expirationDate()
        {
            // Expiration is already a LocalDate on the target and passes through unchanged.
            return target.expirationDate();
        }

        [LineNumberTable(396)]
        public virtual VisionOtherPrescribers visionOtherPrescribers()
        {
            return target.visionOtherPrescribers();
        }
    }
}
