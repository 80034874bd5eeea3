/*
 * Adapts a Reservation to the ListPrescriptions.Response.Reservation view by forwarding each call
 * to the wrapped object. Values therefore reflect the target's state at call time, not a snapshot.
 * Two names differ from the target: executorId reads executor() and hasUpdates reads
 * newInfoForPatient().
 */
using IKVM.Attributes;
using java.lang;
using org.threeten.bp;
using be.recipe.api.executor;
using be.recipe.api.reservation;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
    [SourceFile("ListPrescriptions.java")]
    internal class ReservationWrapper : java.lang.Object, ListPrescriptions.Response.Reservation
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Reservation target;

        /// <summary>
        /// No null check here; a null target makes every later call throw NullReferenceException.
        /// </summary>
        internal ReservationWrapper(Reservation target)
        {
            this.target = target;
        }

        public virtual Executor.ID executorId()
        {
            return target.executor();
        }

        public virtual Reservation.Status status()
        {
            return target.status();
        }

        public virtual LocalDateTime creationDateTime()
        {
            return target.creationDateTime();
        }

        public virtual bool hasUpdates()
        {
            return target.newInfoForPatient();
        }

        public virtual string feedbackToPatient()
        {
            return target.feedbackToPatient();
        }

        public virtual string email()
        {
            return target.email();
        }

        public virtual string phoneNumber()
        {
            return target.phoneNumber();
        }

        public virtual ContactPreference contactPreference()
        {
            return target.contactPreference();
        }
    }
}
