/*
 * Runs the prescriber's jobs through PrescriberIntegrationModuleV4Impl: create, read, status,
 * revoke, feedback, notifications, RID lists, vision, validation properties and input checks.
 * Roles are chosen with StandInEnv.As* before each module is built. Some tests switch to the
 * pharmacy or patient to check that a prescriber's action is seen there. Tests that list by
 * patient use NewPatient, so the list holds only their own prescriptions. Invalid input is refused
 * with IntegrationModuleValidationException or IntegrationModuleException, and the server store is
 * checked to be unchanged.
 */
using System;
using System.Linq;
using System.Text;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.patient;
using be.business.connector.recipe.prescriber;
using be.business.connector.recipe.prescriber.dto;
using be.draratro.technicalconnector.session;
using be.recipe.services.prescriber;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>The prescriber's jobs through PrescriberIntegrationModuleV4Impl, against the stand-in server.</summary>
    public class PrescriberTests
    {
        /// <summary>
        /// Shared across all tests in the process and only changed through Interlocked, so parallel
        /// tests never get the same number.
        /// </summary>
        private static int patients;

        /// <summary>A valid SSIN no other test uses, so lists by patient hold only this test's prescriptions.</summary>
        private static string NewPatient()
        {
            // Appends the two-digit check 97 minus the number mod 97. For the first call,
            // 600101001 mod 97 is 25, giving 72 and the SSIN 60010100172.
            long number = 600101000 + System.Threading.Interlocked.Increment(ref patients);
            return number + (97 - number % 97).ToString("D2");
        }

        private static string Text(byte[] bytes) => Encoding.UTF8.GetString(bytes);

        /// <summary>
        /// Every prescription made here has the same Kmehr content, type P0 and
        /// StandInEnv.Expiration. Only the patient varies.
        /// </summary>
        private static string Create(PrescriberIntegrationModuleV4Impl prescriber, string patient) =>
            prescriber.createPrescription(true, patient, StandInEnv.Kmehr(StandInEnv.Expiration), "P0", null, StandInEnv.Expiration);

        [Fact]
        public void CreatePrescriptionThenGetPrescription()
        {
            // No role switch here: the module runs under whichever session
            // StandInEnv.CreatePrescription leaves current.
            string rid = StandInEnv.CreatePrescription();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            var got = prescriber.getPrescription(rid);
            Assert.Equal(Encoding.UTF8.GetString(StandInEnv.Kmehr(StandInEnv.Expiration)), Encoding.UTF8.GetString(got.getPrescription()));
        }

        [Fact]
        public void PrepareThenCreatePrescriptionsGivesEachItsRidUnderOnePatientKey()
        {
            StandInEnv.AsDoctor();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            string patient = NewPatient();
            // prepareCreatePrescription runs for the patient and type before createPrescriptions.
            // Both DTOs then carry that same patient, type and sequence numbers 1 and 2.
            prescriber.prepareCreatePrescription(patient, "P0");
            var dtos = new java.util.ArrayList();
            foreach (int n in new[] { 1, 2 })
            {
                var dto = new CreatePrescriptionDTO();
                dto.setSequenceNumber(n);
                dto.setPatientId(patient);
                dto.setPrescriptionType("P0");
                dto.setFeedbackRequested(true);
                dto.setPrescription(StandInEnv.Kmehr(StandInEnv.Expiration, "Item " + n));
                dtos.add(dto);
            }
            var created = prescriber.createPrescriptions(dtos).toArray().Cast<CreatePrescriptionDTO>().ToList();
            // Each returned DTO reports its own failure through isErrorOccured. getException is
            // put in the assertion message to show the cause.
            Assert.All(created, d => Assert.False(d.isErrorOccured(), "" + d.getException()));
            var read = created.Select(d => prescriber.getPrescription(d.getRid())).ToList();
            Assert.Equal(new[] { "Item 1", "Item 2" }.Select(i => Text(StandInEnv.Kmehr(StandInEnv.Expiration, i))), read.Select(r => Text(r.getPrescription())));
            // All prescriptions created in the batch share one encryption key id.
            Assert.Single(read.Select(r => r.getEncryptionKeyId()).Distinct());
        }

        [Fact]
        public void StatusFollowsThePharmacy()
        {
            string rid = StandInEnv.CreatePrescription();
            var param = new GetPrescriptionStatusParam();
            param.setRid(rid);
            // Status is compared by the enum's name string: NotDelivered before any pharmacy reads
            // it, InProcess after.
            Assert.Equal("NotDelivered", new PrescriberIntegrationModuleV4Impl().getData(param).getPrescriptionStatus().name());
            StandInEnv.AsPharmacy();
            new ExecutorIntegrationModuleV4Impl().getPrescription(rid);
            StandInEnv.AsDoctor();
            var status = new PrescriberIntegrationModuleV4Impl().getData(param);
            Assert.Equal("InProcess", status.getPrescriptionStatus().name());
            Assert.Equal(StandInEnv.Pharmacy, status.getExecutorId());
        }

        [Fact]
        public void RevokedPrescriptionCannotBeRevokedAgain()
        {
            string rid = StandInEnv.CreatePrescription();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            prescriber.revokePrescription(rid, "wrong dose");
            var param = new GetPrescriptionStatusParam();
            param.setRid(rid);
            Assert.Equal("Revoked", prescriber.getData(param).getPrescriptionStatus().name());
            // Revoking a prescription already revoked is refused, with its status named in the
            // message.
            var e = Assert.Throws<IntegrationModuleException>(() => prescriber.revokePrescription(rid, "again"));
            Assert.Contains("Revoked", e.getMessage());
        }

        [Fact]
        public void NotificationReachesThePharmacy()
        {
            StandInEnv.AsPharmacy(); // files the pharmacy's encryption token, which the notification is sealed for
            StandInEnv.AsDoctor();
            // The Guid makes the text unique, so the Contains at 650 finds this test's
            // notification among any others the pharmacy has.
            string text = "Please call me " + Guid.NewGuid();
            byte[] notification = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><kmehrmessage><folder><transaction><text>" + text + "</text></transaction></folder></kmehrmessage>");
            new PrescriberIntegrationModuleV4Impl().sendNotification(notification, StandInEnv.Patient, StandInEnv.Pharmacy);
            StandInEnv.AsPharmacy();
            var listed = new ExecutorIntegrationModuleV4Impl().listNotifications(true).toArray().Cast<be.recipe.services.executor.ListNotificationsItem>();
            // Items without content are skipped before decoding.
            Assert.Contains(listed, n => n.getContent() != null && Text(n.getContent()).Contains(text));
        }

        [Fact]
        public void FeedbackFlagOffRefusesThePharmacysFeedback()
        {
            string rid = StandInEnv.CreatePrescription(feedbackRequested: true);
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            // Turning the flag off shows in isFeedbackAllowed. A pharmacy that has read the
            // prescription is then refused when it sends feedback.
            prescriber.updateFeedbackFlag(rid, false);
            Assert.False(prescriber.getPrescription(rid).isFeedbackAllowed().booleanValue());
            StandInEnv.AsPharmacy();
            var executor = new ExecutorIntegrationModuleV4Impl();
            executor.getPrescription(rid);
            Assert.Throws<IntegrationModuleException>(() => executor.createFeedback(StandInEnv.DoctorNihii, rid, Encoding.UTF8.GetBytes("Delivered half")));
        }

        [Fact]
        public void ListFeedbackGivesThePharmacysFeedbackDecrypted()
        {
            string rid = StandInEnv.CreatePrescription(feedbackRequested: true);
            StandInEnv.AsPharmacy();
            var executor = new ExecutorIntegrationModuleV4Impl();
            // The pharmacy reads the prescription before sending feedback to the prescriber.
            executor.getPrescription(rid);
            executor.createFeedback(StandInEnv.DoctorNihii, rid, Encoding.UTF8.GetBytes("Delivered half"));
            StandInEnv.AsDoctor();
            var feedback = new PrescriberIntegrationModuleV4Impl().listFeedback(true).toArray()
                .Cast<be.business.connector.recipe.prescriber.domain.ListFeedbackItem>().Single(f => f.getRid() == rid);
            Assert.Equal("Delivered half", Text(feedback.getContent()));
            Assert.Equal(StandInEnv.Pharmacy, feedback.getSentBy());
        }

        [Fact]
        public void RidsHistoryListsThePatientsPrescriptionsNewestFirst()
        {
            StandInEnv.AsDoctor();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            string patient = NewPatient();
            // A fresh patient holds only these two prescriptions. Newest first therefore means
            // second, then first.
            string first = Create(prescriber, patient), second = Create(prescriber, patient);
            var param = new ListRidsHistoryParam();
            param.setPatientId(patient);
            var items = prescriber.getData(param).getItems().toArray().Cast<be.recipe.services.prescriber.ListRidsHistoryResultItem>();
            Assert.Equal(new[] { second, first }, items.Select(i => i.getRid()));
        }

        [Fact]
        public void OpenRidsLeaveOutARevokedPrescription()
        {
            StandInEnv.AsDoctor();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            string patient = NewPatient();
            // With one of the fresh patient's two prescriptions revoked, the open RID list is
            // exactly the other one.
            string open = Create(prescriber, patient), revoked = Create(prescriber, patient);
            prescriber.revokePrescription(revoked, "duplicate");
            var param = new ListOpenRidsParam();
            param.setPatientId(patient);
            Assert.Equal(new object[] { open }, prescriber.getData(param).getPrescriptions().toArray());
        }

        [Fact]
        public void PutVisionIsWhatThePatientSees()
        {
            string rid = StandInEnv.CreatePrescription();
            var vision = new PutVisionParam();
            vision.setRid(rid);
            vision.setVision("locked");
            // A vision set by the prescriber is what the patient's GetVisionParam returns.
            new PrescriberIntegrationModuleV4Impl().putData(vision);
            StandInEnv.AsPatient();
            var get = new be.recipe.services.patient.GetVisionParam();
            get.setRid(rid);
            Assert.Equal("locked", new PatientIntegrationModuleV4Impl().getData(get).getVision());
        }

        [Fact]
        public void ValidationPropertiesComeFromTheServerOncePerProcess()
        {
            // The server gets a value, and setLoaded(false) makes the module fetch the properties
            // again.
            StandInEnv.Server.Store.ValidationProperties["kmehr.check.demo"] = "on";
            OnlineProperties.setLoaded(false);
            StandInEnv.AsDoctor();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            var result = prescriber.getData(new ValidationPropertiesParam());
            var served = result.getProperties().getEntries().toArray().Cast<ValidationPropertiesResult.Properties.Entry>();
            Assert.Contains(served, e => e.getKey() == "kmehr.check.demo" && e.getValue() == "on");
            Assert.False(string.IsNullOrEmpty(result.getServerPropertiesVersion()));
            Assert.Equal("on", OnlinePropertiesHolder.getInstance().getProperties().get("kmehr.check.demo"));
            // After the first fetch has loaded them, a second request gets null, so properties
            // come from the server once until setLoaded is reset.
            Assert.Null(prescriber.getData(new ValidationPropertiesParam()));
        }

        [Fact]
        public void UnknownRidIsRefusedByTheServer()
        {
            StandInEnv.AsDoctor();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            const string rid = "BEP0ZZZZZZZZ";
            var status = new GetPrescriptionStatusParam();
            status.setRid(rid);
            var vision = new PutVisionParam();
            vision.setRid(rid);
            vision.setVision("locked");
            // Each of the five calls on an unknown RID is refused with the RID in its message.
            foreach (Action call in new Action[] { () => prescriber.getPrescription(rid), () => prescriber.getData(status), () => prescriber.revokePrescription(rid, "x"), () => prescriber.updateFeedbackFlag(rid, false), () => prescriber.putData(vision) })
                Assert.Contains(rid, Assert.Throws<IntegrationModuleException>(call).getMessage());
        }

        [Fact]
        public void WithoutAPrescribersSessionTheModuleRefuses()
        {
            string rid = StandInEnv.CreatePrescription();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            // The session is unloaded after the module is built. Each call is refused with
            // "session" in its message.
            Session.getInstance().unloadSession();
            var status = new GetPrescriptionStatusParam();
            status.setRid(rid);
            foreach (Action call in new Action[] { () => Create(prescriber, StandInEnv.Patient), () => prescriber.getPrescription(rid), () => prescriber.getData(status), () => prescriber.listFeedback(true) })
                Assert.Contains("session", Assert.Throws<IntegrationModuleException>(call).getMessage());
            // A pharmacy's session is refused too, this time as not a prescriber.
            StandInEnv.AsPharmacy();
            Assert.Contains("not a prescriber", Assert.Throws<IntegrationModuleException>(() => new PrescriberIntegrationModuleV4Impl().getPrescription(rid)).getMessage());
        }

        [Fact]
        public void ModuleRefusesInvalidInputBeforeSending()
        {
            StandInEnv.AsDoctor();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            string exp = StandInEnv.Expiration, later = DateTime.Today.AddMonths(3).ToString("yyyy-MM-dd");
            int before = StandInEnv.Server.Store.Prescriptions.Count();
            // An expiration date written as 31/12/2030 rather than yyyy-MM-dd is refused by
            // validation.
            Assert.Throws<IntegrationModuleValidationException>(() => prescriber.createPrescription(true, StandInEnv.Patient, StandInEnv.Kmehr("31/12/2030"), "P0", null, "31/12/2030"));
            // The expiration argument, three months ahead, differs from the date inside the Kmehr,
            // and validation refuses it.
            Assert.Throws<IntegrationModuleValidationException>(() => prescriber.createPrescription(true, StandInEnv.Patient, StandInEnv.Kmehr(exp), "P0", null, later));
            // A different patient id and a malformed RID are refused as IntegrationModuleException
            // rather than by validation.
            Assert.Throws<IntegrationModuleException>(() => prescriber.createPrescription(true, "85073003329", StandInEnv.Kmehr(exp), "P0", null, exp));
            Assert.Throws<IntegrationModuleException>(() => prescriber.getPrescription("12345"));
            Assert.Equal(before, StandInEnv.Server.Store.Prescriptions.Count());
        }

        [Theory]
        [InlineData(-2, "passed")]
        [InlineData(400, "last valid date is")]
        public void ExpirationDateOutOfRangeIsRefused(int daysAhead, string message)
        {
            StandInEnv.AsDoctor();
            // With -2 the date is two days past and the message says passed. With 400 it is past
            // the allowed range and the message names the last valid date.
            string date = DateTime.Today.AddDays(daysAhead).ToString("yyyy-MM-dd");
            var e = Assert.Throws<IntegrationModuleValidationException>(() => new PrescriberIntegrationModuleV4Impl().createPrescription(true, StandInEnv.Patient, StandInEnv.Kmehr(date), "P0", null, date));
            Assert.Contains(message, e.getMessage());
        }
    }
}
