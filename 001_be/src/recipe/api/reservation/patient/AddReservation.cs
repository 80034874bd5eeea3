/*
 * Holds a patient's request to reserve a prescription with an executor, filled through chained
 * setters, and defines the Command that accepts it. Each setter assigns one field and returns the
 * same instance. So request().rid(r).executorId(e).email(m) fills a single object, and calling a
 * setter twice keeps the last value.
 */
using System;

namespace be.recipe.api.reservation.patient
{
    public class AddReservation : global::System.Object
    {
        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
            (byte)64,
            "Ljavax/validation/constraints/NotNull;",
            "message",
            "required"})]
        public global::be.recipe.api.Prescription.RID requestedRid;

        [global::IKVM.Attributes.DynamicAnnotation(new object[] {
            (byte)64,
            "Ljavax/validation/constraints/NotNull;",
            "message",
            "required"})]
        public global::be.recipe.api.executor.Executor.ID requestedExecutorId;

        /// <summary>
        /// Email, phone number and contact preference carry no constraint and may stay null.
        /// </summary>
        public global::System.String requestedEmail;

        public global::System.String requestedPhoneNumber;

        public global::be.recipe.api.reservation.ContactPreference requestedContactPreference;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(12)]
        public AddReservation()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(42)]
        public static be.recipe.api.reservation.patient.AddReservation request() => new be.recipe.api.reservation.patient.AddReservation();

        public virtual be.recipe.api.reservation.patient.AddReservation rid(global::be.recipe.api.Prescription.RID rid)
        {
            this.requestedRid = rid;
            return this;
        }

        public virtual be.recipe.api.reservation.patient.AddReservation executorId(be.recipe.api.executor.Executor.ID executorId)
        {
            this.requestedExecutorId = executorId;
            return this;
        }

        public virtual be.recipe.api.reservation.patient.AddReservation email(global::System.String email)
        {
            this.requestedEmail = email;
            return this;
        }

        public virtual be.recipe.api.reservation.patient.AddReservation phoneNumber(global::System.String phoneNumber)
        {
            this.requestedPhoneNumber = phoneNumber;
            return this;
        }

        public virtual be.recipe.api.reservation.patient.AddReservation contactPreference(be.recipe.api.reservation.ContactPreference contactPreference)
        {
            this.requestedContactPreference = contactPreference;
            return this;
        }

        [global::IKVM.Attributes.Signature("<R:Lbe/recipe/api/reservation/patient/AddReservation;L:Lbe/recipe/api/reservation/patient/AddReservation;>Ljava/lang/Object;")]
        public interface Command
        {
            [global::IKVM.Attributes.Signature("(TR;)V")]
            void add(be.recipe.api.reservation.patient.AddReservation ar);

            /// <summary>
            /// addLegacy is marked both Obsolete and Java-deprecated, while add carries neither
            /// mark.
            /// </summary>
            [global::System.Obsolete()]
            [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
            [global::IKVM.Attributes.Signature("(TL;)V")]
            void addLegacy(be.recipe.api.reservation.patient.AddReservation ar);
        }
    }
}
