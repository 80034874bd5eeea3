/*
 * Drives each executor-side job of the tool through ExecutorIntegrationModuleV4 against a local
 * recipe server held in StandInEnv, then reads the outcome back through the same module or the
 * prescriber and patient modules. Most tests create a prescription in a doctor's session, switch
 * to a pharmacy session, call the job and check the prescription status or the decrypted KMEHR
 * content. The session switch order matters: StandInEnv.AsDoctor or AsPharmacy must come before
 * the module call that needs that role. Tests that list by patient use a fresh SSIN from
 * NewPatient so their lists hold only their own prescriptions, and tests that change shared
 * configuration or server settings restore or isolate them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using be.belvilio.draratro.technicalconnector.beid;
using be.business.connector.common;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.patient;
using be.business.connector.recipe.prescriber;
using be.business.connector.session;
using be.draratro.technicalconnector.beid;
using be.draratro.technicalconnector.session;
using be.recipe.services.core;
using be.recipe.services.executor;
using Tests.Support;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs of the executor's tool (002_ExecutorTool), each called through
    /// ExecutorIntegrationModuleV4 the way its button handler calls it (same parameters and fields;
    /// an empty mandate holder box is "", an empty holder type null), against the stand-in server.
    /// </summary>
    public class ExecutorTests
    {
        /// <summary>
        /// Counter shared by all tests, raised atomically so tests that run in parallel never get
        /// the same patient number.
        /// </summary>
        private static int patients;

        /// <summary>A valid SSIN no other test uses, so lists by patient hold only this test's prescriptions.</summary>
        private static string NewPatient()
        {
            // Base nine digits plus a counter; the first call gives 650101001.
            long number = 650101000 + System.Threading.Interlocked.Increment(ref patients);
            // Appends the two mod-97 check digits: 650101001 % 97 is 17, so the check is 80 and
            // the SSIN is "65010100180"; D2 keeps a check below 10 at two digits.
            return number + (97 - number % 97).ToString("D2");
        }

        /// <summary>
        /// KMEHR content and feedback bytes are compared as UTF-8 text.
        /// </summary>
        private static string Text(byte[] bytes) => Encoding.UTF8.GetString(bytes);

        /// <summary>
        /// The KMEHR document every created prescription carries, as text, to compare with what the
        /// executor decrypts.
        /// </summary>
        private static string Kmehr => Text(StandInEnv.Kmehr(StandInEnv.Expiration));

        /// <summary>What the form's GetRecipeModule hands out.</summary>
        private static ExecutorIntegrationModuleV4 Module() => new ExecutorIntegrationModuleV4Impl();

        /// <summary>A prescription the doctor writes for the given patient.</summary>
        private static string Create(string patient)
        {
            // Prescribing needs the doctor's session, so the caller must switch back to the
            // pharmacy before any executor call.
            StandInEnv.AsDoctor();
            return new PrescriberIntegrationModuleV4Impl().createPrescription(true, patient, StandInEnv.Kmehr(StandInEnv.Expiration), "P0", null, StandInEnv.Expiration);
        }

        /// <summary>
        /// Status as the executor sees it, read through getData in the current session with an
        /// empty mandate holder, as the form sends it.
        /// </summary>
        private static PrescriptionStatus Status(string rid)
        {
            var param = new GetPrescriptionStatusParam();
            param.setRid(rid);
            param.setMandateHolderId("");
            return Module().getData(param).getPrescriptionStatus();
        }

        /// <summary>
        /// Page numbers start at 0; the service takes them as a BigInteger.
        /// </summary>
        private static Page PageNumber(int number)
        {
            var page = new Page();
            page.setPageNumber(java.math.BigInteger.valueOf(number));
            return page;
        }

        /// <summary>
        /// Lists open prescriptions for a patient and decrypts them with the same module instance
        /// that fetched the page.
        /// </summary>
        private static ListOpenPrescriptionsResult OpenPrescriptions(string patient, string mandateHolder, int page)
        {
            var param = new ListOpenPrescriptionsParam();
            param.setPage(PageNumber(page));
            param.setPatientId(patient);
            param.setMandateHolderId(mandateHolder);
            var module = Module();
            return module.decryptListOpenPrescriptionsResult(module.getData(param));
        }

        /// <summary>
        /// Copies a Java list into a typed sequence; Cast throws if an element is not a T.
        /// </summary>
        private static IEnumerable<T> Items<T>(java.util.List list) => list.toArray().Cast<T>();

        // ---------------------------------------------------------------- the jobs

        [Fact]
        public void StartLoadsTheShippedConfigWithItsFolderForConf()
        {
            // Walks up from the test binaries to the folder that holds 002_ExecutorTool, so the
            // shipped config is read in place.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "002_ExecutorTool"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            string config = Path.Combine(dir, "002_ExecutorTool", "config");
            ApplicationConfig.getInstance().initialize(Path.Combine(config, "executor.properties"), Path.Combine(config, "validation.properties"));
            var properties = PropertyHandler.getInstance();
            Assert.Equal(StandInEnv.PharmacistSsin, properties.getProperty("user.inss"));
            // The key store folder comes out as the config folder's keys subfolder, joined with a
            // forward slash.
            Assert.Equal(config + "/keys", properties.getProperty("sessionmanager.keystore.dir"));
            Assert.Equal("http://127.0.0.1:8099/recipe/executor/v4", properties.getProperty("endpoint.executor.v4"));
            // Initializing from a properties file that does not exist must throw with the
            // property-file error label.
            var e = Assert.Throws<IntegrationModuleException>(() => ApplicationConfig.getInstance().initialize(Path.Combine(config, "missing.properties"), Path.Combine(config, "validation.properties")));
            Assert.Equal(I18nHelper.getLabel("error.propertyfile"), e.getMessage());
        }

        [Fact]
        public void EidSessionGivesAPharmacySamlToken()
        {
            // The eID session needs the pharmacy's configuration and the BeID instantiator set
            // before createSession runs.
            StandInEnv.AsPharmacy();
            // The shipped config names the encryption key store's password, which an eID session opens it with.
            ApplicationConfig.getInstance().setProperty("sessionmanager.encryption.keystore.password", "secret");
            BeIDFactory.setInstantiator(new BeIDNetInstantiator());
            SessionItem session = SessionUtil.createSession(SessionType.EID_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), null, null);
            // The pharmacist's SSIN appears in the certificate subject and the pharmacy number as
            // the whole text of an element, hence the angle brackets.
            string saml = SAML10Converter.toXMLString(session.getSAMLToken().getAssertion());
            Assert.Contains("SERIALNUMBER=" + StandInEnv.PharmacistSsin, saml);
            Assert.Contains(">" + StandInEnv.Pharmacy + "<", saml);
            // Throws if the open session is not a valid pharmacy session; returning is the
            // assertion.
            ApplicationConfig.getInstance().assertValidPharmacySession();
        }

        [Fact]
        public void WrongFallbackPasswordIsReportedAndLeavesTheKeyStoresForTheRightOne()
        {
            StandInEnv.AsPharmacy();
            // A new identification key store beside the pharmacy's encryption key store, so the pharmacy keeps its one ETK.
            ApplicationConfig.getInstance().setProperty("sessionmanager.identification.keystore", Path.Combine(Path.GetTempPath(), "identification-" + Guid.NewGuid().ToString("N") + ".ks"));
            ApplicationConfig.getInstance().setProperty("sessionmanager.encryption.keystore.password", "secret");
            BeIDFactory.setInstantiator(new BeIDNetInstantiator());
            // The eID session creates the identification key store at the new temp path.
            SessionUtil.createSession(SessionType.EID_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), null, null);
            // A fallback session with the wrong password must fail with the unlock label naming
            // the pharmacist's SSIN.
            var e = Assert.Throws<IntegrationModuleException>(() => SessionUtil.createSession(SessionType.FALLBACK_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), StandInEnv.PharmacistSsin, "wrong"));
            Assert.Equal(I18nHelper.getLabel("error.personal.key.unlock", new object[] { StandInEnv.PharmacistSsin }), e.getMessage());
            // The right password still opens the same key stores after the failed attempt.
            SessionUtil.createSession(SessionType.FALLBACK_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), StandInEnv.PharmacistSsin, "secret");
            ApplicationConfig.getInstance().assertValidPharmacySession();
        }

        [Fact]
        public void FallbackSessionGivesAPharmacySamlToken()
        {
            // Fallback opens the key stores with the SSIN and password instead of the card.
            StandInEnv.AsPharmacy();
            SessionItem session = SessionUtil.createSession(SessionType.FALLBACK_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), StandInEnv.PharmacistSsin, "secret");
            string saml = SAML10Converter.toXMLString(session.getSAMLToken().getAssertion());
            // The fallback token marks its identification in the assertion text.
            Assert.Contains("(Fallback identification)", saml);
            Assert.Contains(">" + StandInEnv.Pharmacy + "<", saml);
            ApplicationConfig.getInstance().assertValidPharmacySession();
        }

        [Fact]
        public void GetPrescriptionGivesTheDecryptedContentAndTakesItInProcess()
        {
            // Created in a doctor's session, so the pharmacy session must be opened next.
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            var got = Module().getPrescription(rid, "", null);
            Assert.Equal(Kmehr, Text(got.getPrescription()));
            Assert.Equal(StandInEnv.DoctorNihii, got.getPrescriberId());
            Assert.Equal(StandInEnv.Patient, got.getPatientId());
            // Feedback permission is only reachable on the sealed result type, hence the cast.
            Assert.True(((GetPrescriptionForExecutorResultSealed)got).isFeedbackAllowed().booleanValue());
            // Reading the prescription takes it in process for this pharmacy.
            Assert.Equal(PrescriptionStatus.InProcess, Status(rid));
        }

        [Fact]
        public void GetPrescriptionCarriesThePatientsInsurabilityUnlessTheCheckIsDisabled()
        {
            // The server's insurability table is shared with its request threads, so it is written
            // under its lock.
            lock (StandInEnv.Server.Store.Sync) StandInEnv.Server.Store.Insurability[StandInEnv.Patient] = "insured, CT1/CT2 110/110";
            // Both prescriptions are created before the check is turned off, so only the
            // configuration differs between the two reads.
            string rid = StandInEnv.CreatePrescription(), other = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            var got = Module().getPrescription(rid, "", null);
            Assert.Contains("Insurability of patient " + StandInEnv.Patient + ": insured, CT1/CT2 110/110", got.getInsurabilityResponse());
            Assert.NotNull(got.getMessageId());
            // With the check disabled, the result carries no insurability response at all.
            ApplicationConfig.getInstance().setProperty("patient.insurability.disable", "true");
            Assert.Null(Module().getPrescription(other, "", null).getInsurabilityResponse());
        }

        [Fact]
        public void GetAndMarkAsDeliveredGivesTheContentAndDelivers()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            // One call both returns the content and moves the status straight to Delivered.
            var got = Module().getAndMarkAsDelivered(rid, "", null);
            Assert.Equal(Kmehr, Text(((GetPrescriptionForExecutorResultSealed)got).getPrescription()));
            Assert.Equal(PrescriptionStatus.Delivered, Status(rid));
        }

        [Fact]
        public void StatusOfANewPrescriptionIsNotDelivered()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            // A prescription no pharmacy has read yet reports NotDelivered.
            Assert.Equal(PrescriptionStatus.NotDelivered, Status(rid));
        }

        [Fact]
        public void MarkAsDeliveredDelivers()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            // Reads it first, taking it in process, as the form does before delivering.
            Module().getPrescription(rid, "", null);
            Module().markAsDelivered(rid, "", null);
            Assert.Equal(PrescriptionStatus.Delivered, Status(rid));
        }

        [Fact]
        public void MarkAsUndeliveredPutsItBackInProcess()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            Module().getPrescription(rid, "", null);
            Module().markAsDelivered(rid, "", null);
            // Undelivering returns it to InProcess, not to NotDelivered.
            Module().markAsUndelivered(rid, "", null);
            Assert.Equal(PrescriptionStatus.InProcess, Status(rid));
        }

        [Fact]
        public void MarkAsArchivedArchivesADeliveredPrescription()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            // Archiving is checked on a prescription already delivered.
            Module().getAndMarkAsDelivered(rid, "", null);
            Module().markAsArchived(rid, "", null);
            Assert.Equal(PrescriptionStatus.Archived, Status(rid));
        }

        [Fact]
        public void RevokeWithAReasonRevokes()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            Module().getPrescription(rid, "", null);
            // The reason text is passed with the rid; the status afterwards is Revoked.
            Module().revokePrescription(rid, "Patient refused", "", null);
            Assert.Equal(PrescriptionStatus.Revoked, Status(rid));
        }

        [Fact]
        public void CreateFeedbackForTheReadPrescriptionReachesItsPrescriber()
        {
            // The prescription asks for feedback, so the pharmacy may send some.
            string rid = StandInEnv.CreatePrescription(feedbackRequested: true);
            StandInEnv.AsPharmacy();
            var got = Module().getPrescription(rid, "", null);
            // The form copies the prescriber of the read prescription and sends it as a number.
            string prescriber = long.Parse(got.getPrescriberId()).ToString();
            // Parsing and printing the number drops leading zeros, so "00012345" is sent as
            // "12345".
            Module().createFeedback(prescriber, rid, Encoding.UTF8.GetBytes("Feedback content for the prescriber."), "", null);
            StandInEnv.AsDoctor();
            // The doctor's feedback list may hold other tests' items, so it is narrowed to this
            // rid; Single fails on none or two.
            var feedback = Items<be.business.connector.recipe.prescriber.domain.ListFeedbackItem>(new PrescriberIntegrationModuleV4Impl().listFeedback(true)).Single(f => f.getRid() == rid);
            Assert.Equal("Feedback content for the prescriber.", Text(feedback.getContent()));
        }

        [Fact]
        public void ListNotificationsUnreadOnlyGivesANewNotificationOnce()
        {
            StandInEnv.AsPharmacy(); // files the pharmacy's encryption token, which the notification is sealed for
            StandInEnv.AsDoctor();
            // The Guid makes the text unique, so an earlier run's notification cannot match.
            string text = "Call me about the dosage " + Guid.NewGuid();
            new PrescriberIntegrationModuleV4Impl().sendNotification(Encoding.UTF8.GetBytes(text), StandInEnv.Patient, StandInEnv.Pharmacy);
            StandInEnv.AsPharmacy();
            // "Unread only" ticked: the form passes readFlag false.
            var first = Items<be.business.connector.recipe.executor.domain.ListNotificationsItem>(Module().listNotifications(false, "", null)).Select(n => IOUtils.strConvert(n.getContent()));
            // The first unread listing marks the notification read, so the second listing must
            // leave it out.
            var second = Items<be.business.connector.recipe.executor.domain.ListNotificationsItem>(Module().listNotifications(false, "", null)).Select(n => IOUtils.strConvert(n.getContent()));
            Assert.Contains(text, first);
            Assert.DoesNotContain(text, second);
        }

        [Fact]
        public void OpenPrescriptionsListsThePatientsAndViewShowsTheDecryptedContent()
        {
            string patient = NewPatient();
            string rid = Create(patient);
            StandInEnv.AsPharmacy();
            // The fresh patient has exactly one prescription, so Single also checks nothing else
            // is listed.
            var listed = Items<GetOpenPrescriptionForExecutor>(OpenPrescriptions(patient, "", 0).getPrescriptions()).Single();
            Assert.Equal(rid, listed.getRid());
            Assert.Equal(PrescriptionStatus.NotDelivered, listed.getPrescriptionStatus());
            // Open prescriptions arrive decrypted, with the same KMEHR the doctor wrote.
            Assert.Equal(Kmehr, Text(listed.getPrescription()));
        }

        [Fact]
        public void PutInProcessTakesTheCheckedRids()
        {
            string patient = NewPatient();
            string first = Create(patient), second = Create(patient);
            StandInEnv.AsPharmacy();
            var param = new PutRidsInProcessParam();
            // Both rids go into one request.
            param.getRids().addAll(java.util.Arrays.asList(first, second));
            param.setMandateHolderId("");
            var result = Module().putData(param);
            // Status code "100" is what the service returns for the accepted request.
            Assert.Equal("100", result.getStatus().getCode());
            Assert.Equal(PrescriptionStatus.InProcess, Status(first));
            Assert.Equal(PrescriptionStatus.InProcess, Status(second));
        }

        [Fact]
        public void RidsInProcessPagesHoldTheRidPutInProcess()
        {
            string rid = Create(NewPatient());
            StandInEnv.AsPharmacy();
            Module().getPrescription(rid, "", null);
            var rids = new List<string>();
            ListRidsInProcessResult result = null;
            // The form's "<<" raises the page number while the service has more results.
            for (int page = 0; result == null || result.getHasMoreResults().booleanValue(); page++)
            {
                var param = new ListRidsInProcessParam();
                param.setPage(PageNumber(page));
                param.setMandateHolderId("");
                // The first pass has no result yet, which is what starts the loop at page 0.
                result = Module().getData(param);
                rids.AddRange(Items<string>(result.getRids()));
            }
            // The rid must appear exactly once across all pages, so no page repeats it and none
            // leaves it out.
            Assert.Single(rids, rid);
        }

        [Fact]
        public void RidsHistoryOfActivePrescriptionsLeavesOutTheRevoked()
        {
            string patient = NewPatient();
            string kept = Create(patient), revoked = Create(patient);
            StandInEnv.AsPharmacy();
            Module().getPrescription(revoked, "", null);
            Module().revokePrescription(revoked, "Wrong dose", "", null);
            var param = new ListRidsHistoryParam();
            param.setPage(PageNumber(0));
            param.setPatientId(patient);
            param.setMandateHolderId("");
            // Asks for active prescriptions only, which must leave out the revoked one.
            param.setActiveResults(java.lang.Boolean.TRUE);
            // The fresh patient has two prescriptions; with the revoked one dropped, exactly one
            // item remains.
            var item = Items<ListRidsHistoryResultItem>(Module().getData(param).getItems()).Single();
            Assert.Equal(kept, item.getRid());
            Assert.Equal(PrescriptionStatus.NotDelivered, item.getPrescriptionStatus());
        }

        [Fact]
        public void ReservationsSinceTodayShowTheReservedPrescriptionDecrypted()
        {
            string rid = StandInEnv.CreatePrescription();
            // Reservations are made by the patient, so this needs the patient's session.
            StandInEnv.AsPatient();
            var reservation = new be.recipe.services.patient.CreateReservationParam();
            reservation.setRid(rid);
            // The reservation names this pharmacy, so it shows up in the pharmacy's reservation
            // list.
            reservation.setExecutorId(StandInEnv.Pharmacy);
            reservation.setEmailAddress("patient@example.org");
            reservation.setContactPreference(ContactPreference.EMAIL_ADDRESS);
            new PatientIntegrationModuleV4Impl().putData(reservation);

            StandInEnv.AsPharmacy();
            var param = new ListReservationsParam();
            param.setPage(PageNumber(0));
            param.setMandateHolderId("");
            // The form's start date: the day in the label, at 00:00:00.
            var start = java.util.Calendar.getInstance();
            // Today's date is printed with the invariant culture so it matches the dd/MM/yyyy
            // pattern on any machine.
            start.setTime(new java.text.SimpleDateFormat("dd/MM/yyyy hh:mm:ss").parse(DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " 00:00:00"));
            param.setStartDate(start);
            var module = Module();
            // Other tests may reserve too, so the list is searched for this rid; the reserved
            // prescription arrives decrypted.
            var item = Items<ListReservationsResultItem>(module.decryptListReservationsResult(module.getData(param)).getItems()).Single(i => i.getRid() == rid);
            Assert.Equal("patient@example.org", item.getEmailAddress());
            Assert.Equal(Kmehr, Text(item.getPrescription().getPrescription()));
        }

        [Fact]
        public void MandatesListTheHoldersPatientsAndThePickedOneListsForThatPatient()
        {
            // Both patient and holder are fresh SSINs, so the holder has only this one mandate.
            string patient = NewPatient(), holder = NewPatient();
            string rid = Create(patient);
            // Registers the holder as a PMH mandate holder for the patient, with the patient's
            // first and last name.
            StandInEnv.Server.Store.AddMandate(patient, holder, "PMH", "Jan", "Peeters");
            StandInEnv.AsPharmacy();
            var param = new ListRelationsParam();
            param.setMandateHolderId(holder);
            // Listing relations for the holder gives its mandates; Single checks there is just the
            // one.
            var mandate = Items<ListRelationsItem>(Module().getData(param).getItems()).Single();
            Assert.Equal(patient, mandate.getPatientId());
            Assert.Equal(MandateHolderType.PMH, mandate.getMandateHolderType());
            Assert.Equal("Peeters", mandate.getPatientLastname());
            // Picking it fills the patient and mandate holder boxes of the other tabs.
            var listed = Items<GetOpenPrescriptionForExecutor>(OpenPrescriptions(mandate.getPatientId(), mandate.getMandateHolderId(), 0).getPrescriptions()).Single();
            Assert.Equal(rid, listed.getRid());
        }

        // ---------------------------------------------------------------- the rules the jobs rest on

        [Fact]
        public void EmptyOrMalformedRidIsRefusedBeforeAnyCall()
        {
            StandInEnv.AsPharmacy();
            // An empty rid is refused with the rid validation label, formatted with the rid
            // itself.
            var e = Assert.Throws<IntegrationModuleException>(() => Module().getPrescription("", "", null));
            Assert.Equal(I18nHelper.getLabel("error.rid.validation", new object[] { "" }), e.getMessage());
            // A rid in the wrong form is refused the same way, whichever job is called.
            e = Assert.Throws<IntegrationModuleException>(() => Module().markAsDelivered("BEP0-12", "", null));
            Assert.Equal(I18nHelper.getLabel("error.rid.validation", new object[] { "BEP0-12" }), e.getMessage());
        }

        [Fact]
        public void NoSessionIsRefusedBeforeAnyCallAndADoctorsSessionByTheService()
        {
            // The doctor's session stays open, so the next call runs with a doctor's token.
            string rid = StandInEnv.CreatePrescription(); // leaves the doctor's session open
            // The pharmacy check of the token only refuses "false" pharmacy flags; the service refuses the rest.
            var e = Assert.Throws<IntegrationModuleException>(() => Module().getPrescription(rid, "", null));
            // The service's refusal comes back as the not-authorized message code.
            Assert.Equal("error.not.authorized", e.getMessageCode());
            // With no session loaded, the module refuses with the invalid-session label.
            Session.getInstance().unloadSession();
            e = Assert.Throws<IntegrationModuleException>(() => Module().getPrescription(rid, "", null));
            Assert.Equal(I18nHelper.getLabel("error.invalid.session"), e.getMessage());
        }

        [Fact]
        public void DeliveringADeliveredOrRevokedPrescriptionIsRefusedWithItsStatus()
        {
            string delivered = StandInEnv.CreatePrescription(), revoked = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            Module().getAndMarkAsDelivered(delivered, "", null);
            var e = Assert.Throws<IntegrationModuleException>(() => Module().markAsDelivered(delivered, "", null));
            // The refusal carries the current status and the pharmacy that set it, not just a
            // message.
            Assert.Equal("error.status.delivered", e.getMessageCode());
            Assert.Equal(PrescriptionStatus.Delivered, e.getPrescriptionStatus());
            Assert.Equal(StandInEnv.Pharmacy, e.getStatusUpdater());

            // Taken in process first, so the revoke is allowed.
            Module().getPrescription(revoked, "", null);
            Module().revokePrescription(revoked, "Wrong patient", "", null);
            e = Assert.Throws<IntegrationModuleException>(() => Module().markAsDelivered(revoked, "", null));
            // Delivering a revoked prescription gives the revoked code and status.
            Assert.Equal("error.status.revoked", e.getMessageCode());
            Assert.Equal(PrescriptionStatus.Revoked, e.getPrescriptionStatus());
        }

        [Fact]
        public void APrescriptionInProcessAtAnotherPharmacyIsRefused()
        {
            string rid = StandInEnv.CreatePrescription();
            StandInEnv.AsPharmacy();
            Module().getPrescription(rid, "", null);
            StandInEnv.AsOtherPharmacy();
            // The second pharmacy is refused while the first holds the prescription in process,
            // and the exception names the first pharmacy.
            var e = Assert.Throws<IntegrationModuleException>(() => Module().getPrescription(rid, "", null));
            Assert.Equal("error.status.inprocess.other", e.getMessageCode());
            Assert.Equal(PrescriptionStatus.InProcess, e.getPrescriptionStatus());
            Assert.Equal(StandInEnv.Pharmacy, e.getStatusUpdater());
        }

        [Fact]
        public void PagesSayWhetherMoreResultsFollow()
        {
            string patient = NewPatient();
            var created = new[] { Create(patient), Create(patient), Create(patient) };
            StandInEnv.AsPharmacy();
            // The page size is server state shared by all tests, so the old value is kept to be
            // put back.
            int pageSize = StandInEnv.Server.Store.PageSize;
            StandInEnv.Server.Store.PageSize = 2;
            try
            {
                // With a page size of 2 and 3 prescriptions, page 0 holds 2 and says more follow;
                // page 1 holds the last one and says none do.
                var first = OpenPrescriptions(patient, "", 0);
                var second = OpenPrescriptions(patient, "", 1);
                Assert.True(first.getHasMoreResults().booleanValue());
                Assert.False(second.getHasMoreResults().booleanValue());
                var rids = Items<GetOpenPrescriptionForExecutor>(first.getPrescriptions()).Concat(Items<GetOpenPrescriptionForExecutor>(second.getPrescriptions())).Select(p => p.getRid());
                // Order inside and across pages is not asserted, so both sides are sorted before
                // comparing.
                Assert.Equal(created.OrderBy(r => r), rids.OrderBy(r => r));
            }
            finally
            {
                // Restored even when an assertion fails, so later tests see the usual page size.
                StandInEnv.Server.Store.PageSize = pageSize;
            }
        }
    }
}
