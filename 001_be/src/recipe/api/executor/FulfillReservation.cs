/*
 * Carries a request to fulfill a reservation on one prescription, with an optional message, and
 * declares the Command that applies it.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::IKVM.Attributes;

namespace be.recipe.api.executor
{
    public class FulfillReservation : java.lang.Object
    {
        [DynamicAnnotation(new object[] { (byte)0x40, "Ljavax/validation/constraints/NotNull;" })]
        public global::be.recipe.api.Prescription.RID prescriptionRid;

        /// <summary>
        /// Validation allows at most 500 characters, and null passes the Size check, so a request
        /// built with of(rid) is not rejected for lacking a message.
        /// </summary>
        [DynamicAnnotation(new object[] { (byte)0x40, "Ljavax/validation/constraints/Size;", "max", 500 })]
        public string reservationMessage;

        [LineNumberTable(9)]
        public FulfillReservation() { }


        /// <summary>
        /// Private, so outside code sets the RID through the of factories or the public
        /// prescriptionRid field, not by chaining after construction.
        /// </summary>
        private FulfillReservation rid(Prescription.RID rid)
        {
            prescriptionRid = rid;
            return this;
        }

        public virtual FulfillReservation message(string message)
        {
            reservationMessage = message;
            return this;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(17)]
        public static FulfillReservation of(Prescription.RID rid)
        {
            // Each factory call makes a fresh instance, so two requests never share fields.
            FulfillReservation fr = new FulfillReservation();
            return fr.rid(rid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(21)]
        public static FulfillReservation of(Prescription.RID rid, string message)
        {
            FulfillReservation fr = new FulfillReservation();
            return fr.rid(rid).message(message);
        }



        [Signature("<Request:Lbe/recipe/api/executor/FulfillReservation;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(FulfillReservation fr);
        }
    }
}
