/*
 * Carries a request to reject a reservation on one prescription, with an optional message of at
 * most 500 characters, and declares the Command that applies it.
 */
using System;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
    public class RejectReservation : java.lang.Object
    {
        [DynamicAnnotation(new object[] { (byte)0x40, "Ljavax/validation/constraints/NotNull;" })]
        public global::be.recipe.api.Prescription.RID prescriptionRid;

        [DynamicAnnotation(new object[] { (byte)0x40, "Ljavax/validation/constraints/Size;", "max", 500 })]
        public string reservationMessage;

        [LineNumberTable(9)]
        public RejectReservation()
        {
        }


        /// <summary>
        /// Like message(string), it returns this so calls can chain; a second call replaces the
        /// earlier RID.
        /// </summary>
        public virtual global::be.recipe.api.executor.RejectReservation rid(global::be.recipe.api.Prescription.RID rid)
        {
            prescriptionRid = rid;
            return this;
        }

        public virtual global::be.recipe.api.executor.RejectReservation message(string message)
        {
            reservationMessage = message;
            return this;
        }

        [LineNumberTable(17)]
        public static global::be.recipe.api.executor.RejectReservation of(global::be.recipe.api.Prescription.RID rid)
        {
            // Sets only the RID; to add a message, chain message(string) on the result, for
            // example RejectReservation.of(rid).message(text).
            return new global::be.recipe.api.executor.RejectReservation().rid(rid);
        }

        [Signature("<Request:Lbe/recipe/api/executor/RejectReservation;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(global::be.recipe.api.executor.RejectReservation rr);
        }
    }
}
