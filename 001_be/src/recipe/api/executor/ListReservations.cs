/*
 * Declares the contract for listing reservations: list takes a Request and returns a PartialResult
 * of Response entries. A Response describes one reservation, with its viewer, status, timestamps,
 * contact details and the encrypted prescription it concerns, and it has two implementations.
 * Wrapper forwards every call to another Response, so a subclass can change some answers while the
 * rest pass through. Simple keeps each answer in a public field that callers fill in directly, and
 * its static response(Reservation) builds a ReservationWrapper from a reservation.
 */
using IKVM.Attributes;

using System;

namespace be.recipe.api.executor
{
#pragma warning disable CS1591, CS0693, CS0419, CS1574, CS1580

    [Signature("<R:Lbe/recipe/api/executor/ListReservations$Request;>Ljava/lang/Object;")]
    public partial interface ListReservations
    {
        [Signature("(TR;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListReservations$Response;>;")]
        global::be.recipe.api.series.PartialResult list(global::be.recipe.api.executor.ListReservations.Request lrr);

        [Implements(new string[] { "be.recipe.api.Registered" })]
        public interface Response : global::be.recipe.api.Registered
        {
            // Gives the viewer allowed to see the reservation; Wrapper forwards it from its target
            // and Simple returns its viewer field.
            global::be.recipe.api.executor.ExecutorViewer visibleTo();

            global::be.recipe.api.reservation.Reservation.Status status();

            // createdOn and updatedOn are local date-times with no zone or offset, so producer and
            // consumer must agree on the zone they mean.
            global::org.threeten.bp.LocalDateTime createdOn();

            global::org.threeten.bp.LocalDateTime updatedOn();

            string email();

            string phoneNumber();

            global::be.recipe.api.reservation.ContactPreference contactPreference();

            // Typed as ListPrescriptions.Response.Encrypted, the type PrescriptionWrapper
            // implements, so the content arrives as encrypted bytes together with an encryption
            // key string.
            global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted prescription();

            [Implements(new string[] { "be.recipe.api.executor.ListReservations$Response" })]
            public class Wrapper : global::java.lang.Object, global::be.recipe.api.executor.ListReservations.Response, global::be.recipe.api.Registered
            {
                [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
                private global::be.recipe.api.executor.ListReservations.Response target;

                // Protected internal so subclasses and code in this assembly can extend the
                // wrapper; other callers use response(target).
                protected internal Wrapper(global::be.recipe.api.executor.ListReservations.Response target)
                {
                    this.target = target;
                }

                // Returns the wrapper typed as the Response interface; a null target is accepted
                // here and fails with a NullReferenceException only on the first forwarded call.
                public static global::be.recipe.api.executor.ListReservations.Response response(global::be.recipe.api.executor.ListReservations.Response target)
                {
                    return new global::be.recipe.api.executor.ListReservations.Response.Wrapper(target);
                }

                public virtual global::be.recipe.api.Prescription.RID rid()
                {
                    return target.rid();
                }

                public virtual global::be.recipe.api.executor.ExecutorViewer visibleTo()
                {
                    return target.visibleTo();
                }

                public virtual global::be.recipe.api.reservation.Reservation.Status status()
                {
                    return target.status();
                }

                public virtual global::org.threeten.bp.LocalDateTime createdOn()
                {
                    return target.createdOn();
                }

                public virtual global::org.threeten.bp.LocalDateTime updatedOn()
                {
                    return target.updatedOn();
                }

                public virtual string email()
                {
                    return target.email();
                }

                public virtual string phoneNumber()
                {
                    return target.phoneNumber();
                }

                public virtual global::be.recipe.api.reservation.ContactPreference contactPreference()
                {
                    return target.contactPreference();
                }

                public virtual global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted prescription()
                {
                    return target.prescription();
                }
            }

            [Implements(new string[] { "be.recipe.api.executor.ListReservations$Response" })]
            public partial class Simple : global::java.lang.Object, global::be.recipe.api.executor.ListReservations.Response, global::be.recipe.api.Registered
            {
                // Every field is public and starts as null, so any accessor whose field was never
                // assigned returns null.
                public global::be.recipe.api.executor.ExecutorViewer viewer;

                public global::be.recipe.api.Prescription.RID prescriptionRid;

                // Holds the encrypted form as it was handed over; nothing here decrypts or checks
                // it.
                public global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted encryptedPrescription;

                public global::be.recipe.api.reservation.Reservation.Status reservationStatus;

                public global::be.recipe.api.reservation.ContactPreference preferredContact;

                public string emailAddress;

                public string phone;

                // Read back by createdOn(), while azf backs updatedOn().
                public global::org.threeten.bp.LocalDateTime aze;

                public global::org.threeten.bp.LocalDateTime azf;

                public Simple()
                {
                }

                // Although it sits on Simple, it returns no Simple instance: it builds a new
                // ReservationWrapper from the given reservation.
                public static global::be.recipe.api.executor.ListReservations.Response response(global::be.recipe.api.reservation.Reservation target)
                {
                    return new ReservationWrapper(target);
                }

                public virtual global::be.recipe.api.Prescription.RID rid()
                {
                    return prescriptionRid;
                }

                public virtual global::be.recipe.api.executor.ExecutorViewer visibleTo()
                {
                    return viewer;
                }

                public virtual global::be.recipe.api.reservation.Reservation.Status status()
                {
                    return reservationStatus;
                }

                public virtual global::org.threeten.bp.LocalDateTime createdOn()
                {
                    return aze;
                }

                public virtual global::org.threeten.bp.LocalDateTime updatedOn()
                {
                    return azf;
                }

                public virtual string email()
                {
                    return emailAddress;
                }

                public virtual string phoneNumber()
                {
                    return phone;
                }

                public virtual global::be.recipe.api.reservation.ContactPreference contactPreference()
                {
                    return preferredContact;
                }

                public virtual global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted prescription()
                {
                    return encryptedPrescription;
                }
            }
        }
    }
#pragma warning restore CS1591, CS0693, CS0419, CS1574, CS1580

}
