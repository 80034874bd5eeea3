/*
 * Runs the patient's jobs through PatientIntegrationModuleV4Impl: reading and listing
 * prescriptions, status, vision, reservations and revocation. Each test picks a role with
 * StandInEnv.As* before building the module it uses. Some tests switch to the pharmacy and use
 * ExecutorIntegrationModuleV4Impl to move a prescription along, then switch back. Paged lists are
 * read by feeding each result's session into the next page's request until isHasMoreResults is
 * false. Refusals come back as IntegrationModuleException, checked by message code or message.
 */
using System.Linq;
using System.Text;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.patient;
using be.recipe.services.core;
using be.recipe.services.patient;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>The patient's jobs through PatientIntegrationModuleV4Impl, against the stand-in server.</summary>
    public class PatientTests
    {
        /// <summary>
        /// Decrypted content is compared with this: the Kmehr built for StandInEnv.Expiration,
        /// decoded as UTF-8.
        /// </summary>
        private static string Kmehr => Encoding.UTF8.GetString(StandInEnv.Kmehr(StandInEnv.Expiration));

        [Fact]
        public void GetPrescriptionGivesTheDecryptedContent()
        {
            string rid = StandInEnv.CreatePrescription();
            // The prescription is created first, and the role switches to the patient only before
            // the module is built.
            StandInEnv.AsPatient();
            var got = new PatientIntegrationModuleV4Impl().getPrescription(rid);
            Assert.Equal(Kmehr, Encoding.UTF8.GetString(got.getPrescription()));
        }

        [Fact]
        public void ListOpenPrescriptionsThenDecrypt()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPatient();
            var patient = new PatientIntegrationModuleV4Impl();
            // listOpenPrescriptions returns the list still encrypted.
            // decryptListPatientPrescriptionsResult turns it into items whose getPrescription
            // holds plain bytes. Single then fails if the RID is missing or repeated.
            var list = patient.decryptListPatientPrescriptionsResult(patient.listOpenPrescriptions(new ListPatientPrescriptionsParam()));
            var mine = list.getPrescriptions().toArray().Cast<GetOpenPrescriptionForPatient>().Single(p => p.getRid() == rid);
            Assert.Equal(Kmehr, Encoding.UTF8.GetString(mine.getPrescription()));
        }

        [Fact]
        public void ListOpenRidsPageByPage()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPatient();
            var patient = new PatientIntegrationModuleV4Impl();
            var rids = new System.Collections.Generic.List<string>();
            ListOpenRidsResult result = null;
            // result is null on the first pass, which forces one request. Page numbers then run 0,
            // 1, 2 and so on while the server reports more results.
            for (int page = 0; result == null || result.isHasMoreResults().booleanValue(); page++)
            {
                var param = new ListOpenRidsParam();
                param.setPage(new Page());
                param.getPage().setPageNumber(java.math.BigInteger.valueOf(page));
                // Page 0 sends no session. Each later page sends the session returned with the
                // previous page.
                param.setSession(result?.getSession());
                result = patient.getData(param);
                rids.AddRange(result.getPrescriptions().toArray().Cast<string>());
            }
            Assert.Contains(rid, rids);
        }

        [Fact]
        public void StatusFollowsThePharmacy()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            // A pharmacy reading the prescription sets it to InProcess and records that pharmacy
            // as its executor, as asserted below.
            new ExecutorIntegrationModuleV4Impl().getPrescription(rid);
            StandInEnv.AsPatient();
            var param = new GetPrescriptionStatusParam();
            param.setRid(rid);
            var status = new PatientIntegrationModuleV4Impl().getData(param);
            Assert.Equal(PrescriptionStatus.InProcess, status.getPrescriptionStatus());
            Assert.Equal(StandInEnv.Pharmacy, status.getExecutorId());
        }

        [Fact]
        public void PutVisionThenGetVision()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPatient();
            var patient = new PatientIntegrationModuleV4Impl();
            var put = new PutVisionParam();
            put.setRid(rid);
            // The vision value is a free string. The one put here is read back unchanged.
            put.setVision("locked");
            patient.putData(put);
            var get = new GetVisionParam();
            get.setRid(rid);
            Assert.Equal("locked", patient.getData(get).getVision());
        }

        [Fact]
        public void VisionNamingOnePharmacyHidesThePrescriptionFromTheOthers()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPatient();
            var put = new PutVisionParam();
            put.setRid(rid);
            // A vision naming OtherPharmacy in this form leaves the prescription visible to that
            // pharmacy only.
            put.setVision(StandInEnv.OtherPharmacy + "-PHARMACY.NIHII");
            new PatientIntegrationModuleV4Impl().putData(put);
            Assert.DoesNotContain(rid, OpenRidsSeenBy(StandInEnv.AsPharmacy));
            Assert.Contains(rid, OpenRidsSeenBy(StandInEnv.AsOtherPharmacy));
        }

        [Fact]
        public void ReservationIsListedByThePharmacy()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPatient();
            var reservation = new CreateReservationParam();
            reservation.setRid(rid);
            reservation.setExecutorId(StandInEnv.Pharmacy);
            new PatientIntegrationModuleV4Impl().putData(reservation);

            StandInEnv.AsPharmacy();
            var executor = new ExecutorIntegrationModuleV4Impl();
            var param = new be.recipe.services.executor.ListReservationsParam();
            // The start date is one hour before now, so the window includes the reservation just
            // created.
            param.setStartDate(java.util.Calendar.getInstance());
            param.getStartDate().add(java.util.Calendar.HOUR, -1);
            var listed = executor.decryptListReservationsResult(executor.getData(param));
            // The pharmacy's reservation list is decrypted before items are read. The new
            // reservation shows as REQUESTED with this patient's id.
            var item = listed.getItems().toArray().Cast<be.recipe.services.executor.ListReservationsResultItem>().Single(i => i.getRid() == rid);
            Assert.Equal(ReservationStatus.REQUESTED, item.getStatus());
            Assert.Equal(StandInEnv.Patient, item.getPatientId());
        }

        [Fact]
        public void ReservationOfAnUnknownRidIsRefused()
        {
            StandInEnv.AsPatient();
            var reservation = new CreateReservationParam();
            // This RID was never created, so the reservation is refused with the code
            // error.rid.unknown.
            reservation.setRid("BEP0BBBBBBBB");
            reservation.setExecutorId(StandInEnv.Pharmacy);
            var e = Assert.Throws<IntegrationModuleException>(() => new PatientIntegrationModuleV4Impl().putData(reservation));
            Assert.Equal("error.rid.unknown", e.getMessageCode());
        }

        [Fact]
        public void RevokeThenStatusIsRevoked()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPatient();
            var patient = new PatientIntegrationModuleV4Impl();
            // Revocation takes a reason string along with the RID.
            patient.revokePrescription(rid, "no longer needed");
            var param = new GetPrescriptionStatusParam();
            param.setRid(rid);
            Assert.Equal(PrescriptionStatus.Revoked, patient.getData(param).getPrescriptionStatus());
        }

        [Fact]
        public void RevokeIsRefusedOnceAPharmacyHasIt()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            // Once a pharmacy has read the prescription, the patient's revoke is refused with
            // error.status.inprocess. After delivery the refusal code becomes
            // error.status.delivered.
            new ExecutorIntegrationModuleV4Impl().getPrescription(rid);
            StandInEnv.AsPatient();
            var e = Assert.Throws<IntegrationModuleException>(() => new PatientIntegrationModuleV4Impl().revokePrescription(rid, "too late"));
            Assert.Equal("error.status.inprocess", e.getMessageCode());

            StandInEnv.AsPharmacy();
            new ExecutorIntegrationModuleV4Impl().markAsDelivered(rid);
            StandInEnv.AsPatient();
            e = Assert.Throws<IntegrationModuleException>(() => new PatientIntegrationModuleV4Impl().revokePrescription(rid, "too late"));
            Assert.Equal("error.status.delivered", e.getMessageCode());
        }

        [Fact]
        public void NoValidSessionIsRefusedBeforeAnyCall()
        {
            StandInEnv.AsPatient();
            // The patient's session is unloaded after it was set, so the call fails before
            // reaching the server. The message equals the localized label for
            // error.invalid.session.
            be.draratro.technicalconnector.session.Session.getInstance().unloadSession();
            var e = Assert.Throws<IntegrationModuleException>(() => new PatientIntegrationModuleV4Impl().listOpenPrescriptions(new ListPatientPrescriptionsParam()));
            Assert.Equal(I18nHelper.getLabel("error.invalid.session"), e.getMessage());
        }

        /// <summary>The RIDs of the patient's open prescriptions a pharmacy lists, all pages.</summary>
        private static System.Collections.Generic.List<string> OpenRidsSeenBy(System.Action asPharmacy)
        {
            // The delegate chooses which pharmacy role lists, so one helper serves both AsPharmacy
            // and AsOtherPharmacy.
            asPharmacy();
            var executor = new ExecutorIntegrationModuleV4Impl();
            var rids = new System.Collections.Generic.List<string>();
            be.recipe.services.executor.ListOpenPrescriptionsResult result = null;
            for (int page = 0; result == null || result.isHasMoreResults().booleanValue(); page++)
            {
                var param = new be.recipe.services.executor.ListOpenPrescriptionsParam();
                param.setPatientId(StandInEnv.Patient);
                param.setPage(new Page());
                param.getPage().setPageNumber(java.math.BigInteger.valueOf(page));
                // Same paging as ListOpenRidsPageByPage: null session on page 0, then the previous
                // page's session.
                param.setSession(result?.getSession());
                result = executor.getData(param);
                rids.AddRange(result.getPrescriptions().toArray().Cast<be.recipe.services.executor.GetOpenPrescriptionForExecutor>().Select(p => p.getRid()));
            }
            return rids;
        }
    }
}
