/*
 * Drives the be.recipe.api clients for the doctor, pharmacy, other pharmacy and patient roles
 * through prescription and reservation life cycles. Each As* helper first switches StandInEnv to a
 * role and then builds a fresh client from PropertyHandler.getInstance(), so every step below
 * re-selects the role it acts as. Tests start from StandInEnv.CreatePrescription or Reserved and
 * move the prescription or reservation along with one role. They then check the outcome by reading
 * it back, often as another role through Status, Reserving or OpenAtPharmacy. Server refusals
 * surface as Rejected exceptions.
 */
using System.Linq;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.patient;
using be.business.connector.recipe.prescriber;
using be.recipe.api;
using be.recipe.api.constraints;
using be.recipe.api.executor;
using be.recipe.api.reservation;
using Tests.Support;
using Xunit;
using PatientID = be.recipe.api.patient.Patient.ID;
using VisionOtherPrescribers = be.recipe.api.prescriber.VisionOtherPrescribers;

namespace Tests
{
    /// <summary>The recipe-API clients' jobs, each client built by a caller with the PropertyHandler of its role's session.</summary>
    public class ClientTests
    {
        /// <summary>
        /// Tests hold RIDs as strings and compare them by ToString. This wraps one back into a
        /// Prescription.RID for requests.
        /// </summary>
        private static Prescription.RID Rid(string rid) => Prescription.RID.prescriptionID(rid);

        /// <summary>
        /// The role switch runs before the constructor, so each client is created while that role's
        /// session is the current one.
        /// </summary>
        private static RecipePrescriberClient AsDoctor() { StandInEnv.AsDoctor(); return new RecipePrescriberClient(PropertyHandler.getInstance()); }
        private static RecipeExecutorClient AsPharmacy() { StandInEnv.AsPharmacy(); return new RecipeExecutorClient(PropertyHandler.getInstance()); }
        private static RecipeExecutorClient AsOtherPharmacy() { StandInEnv.AsOtherPharmacy(); return new RecipeExecutorClient(PropertyHandler.getInstance()); }
        private static RecipePatientClient AsPatient() { StandInEnv.AsPatient(); return new RecipePatientClient(PropertyHandler.getInstance()); }

        /// <summary>
        /// Always reads as the doctor, so calling it leaves the doctor's role current. Later steps
        /// that act as another role call their own As* helper again.
        /// </summary>
        private static Prescription.Status Status(string rid) => AsDoctor().get(be.recipe.api.prescriber.GetPrescriptionStatus.of(Rid(rid))).status();

        /// <summary>A new prescription, reserved by the patient at the pharmacy.</summary>
        private static string Reserved()
        {
            // The reservation names StandInEnv.Pharmacy, so AsPharmacy is the role that may
            // accept, reject or fulfil it. AsOtherPharmacy is not.
            string rid = StandInEnv.CreatePrescription();
            AsPatient().add(be.recipe.api.patient.AddReservation.request().rid(Rid(rid)).executorId(Executor.ID.executorId(StandInEnv.Pharmacy)));
            return rid;
        }

        /// <summary>
        /// Lists every reservation the pharmacy sees and keeps the one for this RID. Single throws
        /// when none or more than one match, which fails the calling test.
        /// </summary>
        private static ListReservations.Response Reserving(string rid) =>
            AsPharmacy().list(ListReservations.Request.request()).list().toArray().Cast<ListReservations.Response>().Single(r => r.rid().ToString() == rid);

        /// <summary>Whether the pharmacy finds the RID in the patient's open prescriptions, page by page.</summary>
        private static bool OpenAtPharmacy(string rid)
        {
            // Requests the pharmacy's list for StandInEnv.Patient one page at a time. The same
            // request object is reused, and its page is advanced with next() after each page.
            var client = AsPharmacy();
            for (var request = be.recipe.api.executor.ListPrescriptions.list(PatientID.patientID(StandInEnv.Patient)); ; request.page = request.page.next())
            {
                var result = client.list(request);
                // Returns true on the first page that holds the RID. Otherwise the loop stops with
                // false once hasMore() is false, so a patient with no matching prescription ends
                // on its last page.
                if (result.list().toArray().Cast<be.recipe.api.executor.ListPrescriptions.Response>().Any(p => p.rid().ToString() == rid)) return true;
                if (!result.hasMore()) return false;
            }
        }

        [Fact]
        public void PrescriberCreatesReadsAndRevokes()
        {
            // The specification carries already-encrypted bytes, so the doctor's get later returns
            // exactly these three bytes, with no decryption step.
            var spec = new Prescription.Encrypted.Specification();
            spec.patient = new be.recipe.api.patient.Patient.Simple(PatientID.patientID(StandInEnv.Patient));
            spec.type = Prescription.Type.prescriptionType("P0");
            spec.encryptedContent = new byte[] { 1, 2, 3 };
            spec.encryptionKeyId = "key-1";
            spec.productCode = Prescription.Product.Code.productCode("1.0");
            spec.expirationDate = org.threeten.bp.LocalDate.now().plusDays(30);
            // Each call builds a new doctor client. The RID comes from the create response and is
            // kept as a string.
            string rid = AsDoctor().add(new be.recipe.api.prescriber.CreatePrescription(spec)).rid().ToString();

            var got = AsDoctor().get(be.recipe.api.prescriber.GetPrescription.of(Rid(rid)));
            // The cast assumes the prescriber's get returns the encrypted form, which the test
            // then compares byte for byte.
            Assert.Equal(new byte[] { 1, 2, 3 }, ((Prescription.Encrypted)got).encryptedContent());
            // A new prescription reads as NotDelivered, and revoking it moves it to Revoked.
            Assert.Equal(Prescription.Status.NotDelivered, Status(rid));
            AsDoctor().update(be.recipe.api.prescriber.RevokePrescription.of(Rid(rid)));
            Assert.Equal(Prescription.Status.Revoked, Status(rid));
        }

        [Fact]
        public void PrescriberListsThePatientsPrescriptionsWithFiltersSortingAndVision()
        {
            // Both prescriptions below expire on this date. The closed range from this date to
            // itself at 173 matches exactly that one day.
            var expiring = org.threeten.bp.LocalDate.now().plusDays(40);
            StandInEnv.AsDoctor();
            // Uses the integration module directly, under the doctor's session set on the line
            // above, rather than a RecipePrescriberClient.
            var module = new PrescriberIntegrationModuleV4Impl();
            string first = module.createPrescription(true, StandInEnv.Patient, StandInEnv.Kmehr(expiring.ToString()), "P0", null, expiring.ToString());
            string second = module.createPrescription(true, StandInEnv.Patient, StandInEnv.Kmehr(expiring.ToString(), "Ibuprofen 400 mg"), "P0", null, expiring.ToString());
            // Only the second prescription is locked to other prescribers. Its
            // visionOtherPrescribers value is checked on listed[1] at 178.
            module.update(new be.recipe.api.prescriber.PutVisionOtherPrescribers(Rid(second), VisionOtherPrescribers.LOCKED));
            var request = new be.recipe.api.prescriber.ListPrescriptions();
            request.patient = PatientID.patientID(StandInEnv.Patient);
            request.status = new[] { Prescription.Status.NotDelivered };
            request.expiringBetween = be.recipe.api.time.LocalDateRange.ofClosed(expiring, expiring);
            // Ascending prescription date puts them in creation order, so the expected RIDs are
            // first, then second.
            request.sortedBy(be.recipe.api.series.SortedBy.sortedBy(Prescription.Attribute.prescriptionDate).order(be.recipe.api.series.SortedBy.Order.ascending));
            // The module lists content as plain text. The cast to PlainText lets 177 compare
            // prescriptionContent with the Kmehr bytes decoded as UTF-8.
            var listed = module.list(request).list().toArray().Cast<be.recipe.api.prescriber.ListPrescriptions.Response.PlainText>().ToList();
            Assert.Equal(new[] { first, second }, listed.Select(r => r.rid().ToString()));
            Assert.Equal(System.Text.Encoding.UTF8.GetString(StandInEnv.Kmehr(expiring.ToString(), "Ibuprofen 400 mg")), listed[1].prescriptionContent());
            Assert.Equal(VisionOtherPrescribers.LOCKED, listed[1].visionOtherPrescribers());
        }

        [Fact]
        public void ExecutorReadsPutsInProcessListsAndArchives()
        {
            string rid = StandInEnv.CreatePrescription();
            // A fresh prescription is among the patient's open prescriptions as the pharmacy sees
            // them.
            Assert.True(OpenAtPharmacy(rid));
            Assert.Equal(rid, AsPharmacy().get(be.recipe.api.executor.GetPrescription.of(Rid(rid))).rid().ToString());
            // Reading through getAndPutInProcess is what moves the status to InProcess, which is
            // checked next.
            AsPharmacy().getAndPutInProcess(GetPrescriptionAndPutInProcess.of(Rid(rid)));
            Assert.Equal(Prescription.Status.InProcess, AsPharmacy().get(be.recipe.api.executor.GetPrescriptionStatus.of(Rid(rid))).status());
            new ExecutorIntegrationModuleV4Impl().markAsDelivered(rid, null, null);
            AsPharmacy().update(ArchivePrescription.of(Rid(rid)));
            Assert.Equal(Prescription.Status.Archived, Status(rid));
        }

        [Fact]
        public void PharmacyAcceptsThenFulfilsAReservation()
        {
            string rid = Reserved();
            // The text given on acceptance is what the patient later reads as feedbackToPatient.
            AsPharmacy().update(AcceptReservation.of(Rid(rid), "ready tomorrow"));
            Assert.Equal(Reservation.Status.ACCEPTED, Reserving(rid).status());
            var seen = AsPatient().list(new be.recipe.api.patient.ListPrescriptions()).list().toArray().Cast<be.recipe.api.patient.ListPrescriptions.Response>().Single(p => p.rid().ToString() == rid);
            // If the prescription had no reservation, orElse(null) would give null and
            // feedbackToPatient would throw, failing the test.
            Assert.Equal("ready tomorrow", ((be.recipe.api.patient.ListPrescriptions.Response.Reservation)seen.reservation().orElse(null)).feedbackToPatient());
            // Fulfilling follows acceptance; status goes REQUESTED, then ACCEPTED, then FULFILLED.
            AsPharmacy().update(FulfillReservation.of(Rid(rid)));
            Assert.Equal(Reservation.Status.FULFILLED, Reserving(rid).status());
        }

        [Fact]
        public void PharmacyRejectsAReservation()
        {
            string rid = Reserved();
            // Rejection is applied straight to a reservation that is still only requested.
            AsPharmacy().update(RejectReservation.of(Rid(rid)));
            Assert.Equal(Reservation.Status.REJECTED, Reserving(rid).status());
        }

        [Fact]
        public void PatientCancelsAnAcceptedReservationAndThePharmacyAcceptsTheCancellation()
        {
            string rid = Reserved();
            AsPharmacy().update(AcceptReservation.of(Rid(rid), "ok"));
            // Cancelling an already accepted reservation does not cancel it outright. It becomes
            // CANCELLATION_REQUESTED until the pharmacy accepts the cancellation.
            AsPatient().update(be.recipe.api.patient.CancelReservation.of(Rid(rid)));
            Assert.Equal(Reservation.Status.CANCELLATION_REQUESTED, Reserving(rid).status());
            AsPharmacy().update(AcceptReservationCancellationRequest.of(Rid(rid)));
            Assert.Equal(Reservation.Status.CANCELLED, Reserving(rid).status());
        }

        [Fact]
        public void ReservationRulesRefuseAnotherPharmacyAndACancelledReservation()
        {
            string rid = Reserved();
            // A pharmacy other than the one named in the reservation is refused. The first
            // violation in the report carries the name error.not.authorized.
            var other = Assert.Throws<Rejected>(() => AsOtherPharmacy().update(AcceptReservation.of(Rid(rid), "mine")));
            Assert.Equal("error.not.authorized", ((Violation)other.report().stream().findFirst().orElse(null)).name());
            // The Legacy cancel on a reservation that was never accepted moves it straight to
            // CANCELLED, with no pharmacy step.
            AsPatient().update(be.recipe.api.patient.CancelReservation.Legacy.of(Rid(rid)));
            Assert.Equal(Reservation.Status.CANCELLED, Reserving(rid).status());
            // Once cancelled, both a second cancel and a fulfil are refused, and the status stays
            // CANCELLED.
            Assert.Throws<Rejected>(() => AsPatient().update(be.recipe.api.patient.CancelReservation.of(Rid(rid))));
            Assert.Throws<Rejected>(() => AsPharmacy().update(FulfillReservation.of(Rid(rid))));
            Assert.Equal(Reservation.Status.CANCELLED, Reserving(rid).status());
        }

        [Fact]
        public void PatientUpdatesTheContactDetailsOfItsReservation()
        {
            string rid = Reserved();
            // Sets an email together with the matching EMAIL_ADDRESS preference. The pharmacy then
            // reads that email on the reservation.
            AsPatient().update(be.recipe.api.patient.UpdateContactDetails.of(Rid(rid)).email("patient@example.org").contactPreference(ContactPreference.EMAIL_ADDRESS));
            Assert.Equal("patient@example.org", Reserving(rid).email());
            // The request switches the preference to TELEPHONE_NUMBER without giving any number,
            // and it is refused.
            Assert.Throws<Rejected>(() => AsPatient().update(be.recipe.api.patient.UpdateContactDetails.of(Rid(rid)).contactPreference(ContactPreference.TELEPHONE_NUMBER)));
        }

        [Fact]
        public void PharmacyProfileIsReadByThePharmacyAndThePatient()
        {
            // Before any update OtherPharmacy has no profile here, so getProfile gives null.
            Assert.Null(AsOtherPharmacy().getProfile(GetProfile.request()));
            // The pharmacy sets both the reservation feature and the channel. The pharmacy reads
            // back the channel, and the patient reads back the feature by executor id.
            AsPharmacy().updateProfile(UpdateProfile.request().reservationFeature(ExecutorProfile.ReservationFeature.enabled).communicationChannelSpecification(ExecutorProfile.CommunicationChannelSpecification.EMAIL));
            Assert.Equal(ExecutorProfile.CommunicationChannelSpecification.EMAIL, AsPharmacy().getProfile(GetProfile.request()).communicationChannelSpecification());
            var seen = AsPatient().getProfile(be.recipe.api.patient.GetExecutorProfile.of(Executor.ID.executorId(StandInEnv.Pharmacy)));
            Assert.Equal(ExecutorProfile.ReservationFeature.enabled, seen.reservationFeature());
            Assert.Null(AsPatient().getProfile(be.recipe.api.patient.GetExecutorProfile.of(Executor.ID.executorId(StandInEnv.OtherPharmacy))));
        }

        [Fact]
        public void PatientReadsListsAndSetsVisions()
        {
            string rid = StandInEnv.CreatePrescription();
            var patient = AsPatient();
            Assert.Equal(rid, patient.get(be.recipe.api.patient.GetPrescription.of(Rid(rid))).rid().ToString());
            // @lock escapes the C# keyword. Locking hides the prescription from the pharmacy's
            // open list until it is unlocked.
            patient.@lock(be.recipe.api.patient.LockPrescription.Request.@lock(Rid(rid)));
            Assert.False(OpenAtPharmacy(rid));
            AsPatient().unlock(be.recipe.api.patient.UnlockPrescription.unlock(Rid(rid)));
            AsPatient().update(new be.recipe.api.patient.PutVisionOtherPrescribers(Rid(rid), VisionOtherPrescribers.LOCKED));
            var listed = AsPatient().list(new be.recipe.api.patient.ListPrescriptions()).list().toArray().Cast<be.recipe.api.patient.ListPrescriptions.Response>().Single(p => p.rid().ToString() == rid);
            Assert.Equal(VisionOtherPrescribers.LOCKED, listed.visionOtherPrescribers());
            Assert.True(OpenAtPharmacy(rid));
        }

        [Fact]
        public void PatientRevokesThenStatusIsRevoked()
        {
            string rid = StandInEnv.CreatePrescription();
            // A patient may revoke a fresh prescription and reads the Revoked status back as the
            // patient.
            AsPatient().update(be.recipe.api.patient.RevokePrescription.of(Rid(rid)));
            Assert.Equal(Prescription.Status.Revoked, AsPatient().get(be.recipe.api.patient.GetPrescriptionStatus.of(Rid(rid))).status());
        }
    }
}
