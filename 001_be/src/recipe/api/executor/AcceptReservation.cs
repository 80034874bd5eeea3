/*
 * Carries a request to accept a reservation on one prescription, identified by its RID, with an
 * optional message, and declares the Command that applies it.
 */
using System;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
    public class AcceptReservation : java.lang.Object
    {
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        public Prescription.RID prescriptionRid;

        /// <summary>
        /// A javax.validation validator rejects messages longer than 500 characters; a null message
        /// passes this constraint.
        /// </summary>
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/Size;", "max", 500 })]
        public string reservationMessage;

        [LineNumberTable(8)]
        public AcceptReservation() { }


        /// <summary>
        /// Both setters return this so calls can chain, as the of factories do: of(rid, message)
        /// sets the RID and then the message on one new instance.
        /// </summary>
        public virtual AcceptReservation rid(Prescription.RID rid)
        {
            prescriptionRid = (rid);
            return this;
        }

        public virtual AcceptReservation message(string message)
        {
            reservationMessage = message;
            return this;
        }

        [LineNumberTable(16)]
        public static AcceptReservation of(Prescription.RID rid)
        {
            return new AcceptReservation().rid(rid);
        }

        [LineNumberTable(20)]
        public static AcceptReservation of(Prescription.RID rid, string message)
        {
            return new AcceptReservation().rid(rid).message(message);
        }


        [Signature("<Request:Lbe/recipe/api/executor/AcceptReservation;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(AcceptReservation ar);
        }
    }

}
