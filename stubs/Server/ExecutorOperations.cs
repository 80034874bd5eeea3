// Stand-in server (replacement for the recipe and platform services, which can't be had here): the executor port — what a pharmacy does with prescriptions.
using System;
using System.Collections.Generic;
using System.Linq;
using be.recipe.services.core;
using be.recipe.services.executor;

namespace StandIn.Server
{
    /// <summary>
    /// The executor (pharmacy) operations. The pharmacy is the NIHII of the caller's SAML token.
    /// Reading a prescription puts it in process for that pharmacy (unless the caller says it is
    /// already delivered); an in-process or delivered prescription belongs to its pharmacy.
    /// Listings by patient follow the patient's vision and, when the caller acts for a mandate
    /// holder, need that holder's mandate.
    /// </summary>
    internal static class ExecutorOperations
    {
        internal static void Register(RecipeService service)
        {
            service.Add<GetPrescriptionForExecutorParam, GetPrescriptionForExecutorResultSealed>(Port.Executor, "GetPrescriptionForExecutor", GetPrescription);
            service.Add<MarkAsDeliveredParam, MarkAsDeliveredResult>(Port.Executor, "MarkAsDelivered", MarkAsDelivered);
            service.Add<MarkAsUndeliveredParam, MarkAsUndeliveredResult>(Port.Executor, "MarkAsUnDelivered", MarkAsUndelivered);
            service.Add<MarkAsArchivedParam, MarkAsArchivedResult>(Port.Executor, "MarkAsArchived", MarkAsArchived);
            service.Add<RevokePrescriptionParam, RevokePrescriptionResult>(Port.Executor, "RevokePrescription", Revoke);
            service.Add<CreateFeedbackParam, CreateFeedbackResult>(Port.Executor, "CreateFeedback", CreateFeedback);
            service.Add<ListNotificationsParam, ListNotificationsResult>(Port.Executor, "ListNotifications", ListNotifications);
            service.Add<GetPrescriptionStatusParam, GetPrescriptionStatusResult>(Port.Executor, "GetPrescriptionStatus", GetStatus);
            service.Add<ListOpenPrescriptionsParam, ListOpenPrescriptionsResult>(Port.Executor, "ListOpenPrescriptions", ListOpenPrescriptions);
            service.Add<PutRidsInProcessParam, PutRidsInProcessResult>(Port.Executor, "PutRidsInProcess", PutRidsInProcess);
            service.Add<ListRidsInProcessParam, ListRidsInProcessResult>(Port.Executor, "ListRidsInProcess", ListRidsInProcess);
            service.Add<ListRidsHistoryParam, ListRidsHistoryResult>(Port.Executor, "ListRidsHistory", ListRidsHistory);
            service.Add<ListReservationsParam, ListReservationsResult>(Port.Executor, "ListReservations", ListReservations);
            service.Add<ListRelationsParam, ListRelationsResult>(Port.Executor, "ListRelations", ListRelations);
            service.Add<UpdateReservationParam, UpdateReservationResult>(Port.Executor, "UpdateReservation", UpdateReservation);
            service.Add<GetProfileParam, GetProfileResult>(Port.Executor, "GetProfile", GetProfile);
            service.Add<UpdateProfileParam, UpdateProfileResult>(Port.Executor, "UpdateProfile", UpdateProfile);
        }

        private static GetPrescriptionForExecutorResultSealed GetPrescription(RecipeCall call, GetPrescriptionForExecutorParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            StoredPrescription p = call.Store.Get(param.getRid());
            bool alreadyDelivered = param.isAlreadyDelivered() != null && param.isAlreadyDelivered().booleanValue();
            if (alreadyDelivered)
            {
                if (p.Status == RxStatus.Revoked || p.Status == RxStatus.Expired) throw RecipeRefusal.WrongStatus(p, "read");
                if ((p.Status == RxStatus.InProcess || p.Status == RxStatus.Delivered || p.Status == RxStatus.Archived) && p.ExecutorId != pharmacy) throw RecipeStore.InProcessElsewhere(p);
                call.Store.Record(p, pharmacy, "read");
            }
            else
            {
                call.Store.TakeInProcess(p, pharmacy, "read");
            }
            if (!((be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorRequestType)call.Request).isDisablePatientInsurabilityCheckParam()) call.Insurability = Insurability(call, p.PatientId);
            var result = new GetPrescriptionForExecutorResultSealed();
            result.setRid(p.Rid);
            result.setCreationDate(RecipeStore.Calendar(p.Created));
            result.setExpirationDate(RecipeStore.Calendar(p.ExpirationDate));
            result.setPatientId(p.PatientId);
            result.setPrescriberId(p.PrescriberId);
            result.setPrescription(p.Content);
            result.setPrescriptionType(p.PrescriptionType);
            result.setEncryptionKeyId(p.KeyId);
            result.setFeedbackAllowed(java.lang.Boolean.valueOf(p.FeedbackAllowed));
            result.setVision(p.Vision);
            return result;
        }

        private static MarkAsDeliveredResult MarkAsDelivered(RecipeCall call, MarkAsDeliveredParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            call.Store.Deliver(call.Store.Get(param.getRid()), pharmacy);
            return new MarkAsDeliveredResult();
        }

        private static MarkAsUndeliveredResult MarkAsUndelivered(RecipeCall call, MarkAsUndeliveredParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            call.Store.Undeliver(call.Store.Get(param.getRid()), pharmacy);
            return new MarkAsUndeliveredResult();
        }

        private static MarkAsArchivedResult MarkAsArchived(RecipeCall call, MarkAsArchivedParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            call.Store.Archive(call.Store.Get(param.getRid()), pharmacy);
            return new MarkAsArchivedResult();
        }

        private static RevokePrescriptionResult Revoke(RecipeCall call, RevokePrescriptionParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            StoredPrescription p = call.Store.Get(param.getRid());
            if (p.Status == RxStatus.InProcess && p.ExecutorId != pharmacy) throw RecipeStore.InProcessElsewhere(p);
            call.Store.Revoke(p, pharmacy, param.getReason());
            return new RevokePrescriptionResult();
        }

        private static CreateFeedbackResult CreateFeedback(RecipeCall call, CreateFeedbackParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            StoredPrescription p = call.Store.Get(param.getRid());
            if (!p.FeedbackAllowed) throw RecipeRefusal.NotAllowed("the prescriber of " + p.Rid + " does not accept feedback");
            if (p.ExecutorId != pharmacy) throw RecipeRefusal.NotAllowed("only the pharmacy that has " + p.Rid + " in process or delivered it can give feedback");
            if (!string.IsNullOrWhiteSpace(param.getPrescriberId()) && !RecipeStore.SameNihii(param.getPrescriberId(), p.PrescriberId)) throw RecipeRefusal.Invalid("prescriber " + param.getPrescriberId() + " did not write " + p.Rid);
            if (param.getContent() == null || param.getContent().Length == 0) throw RecipeRefusal.Invalid("the feedback is empty");
            call.Store.Feedbacks.Add(new StoredFeedback { Rid = p.Rid, PrescriberId = p.PrescriberId, SentBy = pharmacy, Sent = DateTime.Now, Content = param.getContent() });
            call.Store.Record(p, pharmacy, "feedback sent");
            return new CreateFeedbackResult();
        }

        private static ListNotificationsResult ListNotifications(RecipeCall call, ListNotificationsParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            bool hasMore;
            List<StoredNotification> page = call.Store.Page(
                call.Store.Notifications.Where(n => RecipeStore.SameNihii(n.ExecutorId, pharmacy) && (param.isReadFlag() || !n.Read)).OrderByDescending(n => n.Sent),
                param.getPage(), out hasMore);
            var result = new ListNotificationsResult();
            foreach (StoredNotification n in page)
            {
                var item = new be.recipe.services.executor.ListNotificationsItem();
                item.setContent(n.Content);
                item.setSentBy(n.SentBy);
                item.setSentDate(RecipeStore.Calendar(n.Sent));
                result.getNotifications().add(item);
                n.Read = true;
            }
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            return result;
        }

        private static GetPrescriptionStatusResult GetStatus(RecipeCall call, GetPrescriptionStatusParam param)
        {
            call.Pharmacy.ToString();
            CheckMandate(call, param, null);
            StoredPrescription p = call.Store.Get(param.getRid());
            var result = new GetPrescriptionStatusResult();
            result.setPrescriptionStatus(Status(p.Status));
            result.setExecutorId(p.ExecutorId);
            return result;
        }

        private static ListOpenPrescriptionsResult ListOpenPrescriptions(RecipeCall call, ListOpenPrescriptionsParam param)
        {
            string pharmacy = call.Pharmacy;
            string patient = param.getPatientId();
            if (string.IsNullOrWhiteSpace(patient)) throw RecipeRefusal.Invalid("no patient given");
            CheckMandate(call, param, patient);
            bool hasMore;
            List<StoredPrescription> page = call.Store.Page(
                RecipeStore.InMonth(call.Store.OfPatient(patient), param.getPage())
                    .Where(p => p.Status == RxStatus.NotDelivered || (p.Status == RxStatus.InProcess && p.ExecutorId == pharmacy))
                    .Where(p => RecipeStore.VisibleToExecutor(p, pharmacy)),
                param.getPage(), out hasMore);
            var result = new ListOpenPrescriptionsResult();
            foreach (StoredPrescription p in page) result.getPrescriptions().add(Open(p));
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            result.setSession(call.Store.Session(param.getSession(), pharmacy, HolderOrPatient(param, patient)));
            return result;
        }

        private static PutRidsInProcessResult PutRidsInProcess(RecipeCall call, PutRidsInProcessParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            if (param.getRids() == null || param.getRids().isEmpty()) throw RecipeRefusal.Invalid("no RIDs given");
            var result = new PutRidsInProcessResult();
            for (java.util.Iterator it = param.getRids().iterator(); it.hasNext();)
            {
                string rid = (string)it.next();
                var item = new PutRidsInProcessResultItem();
                item.setRid(rid);
                try
                {
                    StoredPrescription p = call.Store.Get(rid);
                    if (p.Status == RxStatus.NotDelivered) call.Store.TakeInProcess(p, pharmacy, "put in process");
                    item.setPrescriptionStatus(Status(p.Status));
                    item.setStatusUpdater(p.ExecutorId);
                }
                catch (RecipeRefusal refusal)
                {
                    item.setStatusUpdater(refusal.English);
                }
                result.getItems().add(item);
            }
            return result;
        }

        private static ListRidsInProcessResult ListRidsInProcess(RecipeCall call, ListRidsInProcessParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            var all = call.Store.Prescriptions.ToList();
            foreach (StoredPrescription p in all) call.Store.Refresh(p);
            bool hasMore;
            List<StoredPrescription> page = call.Store.Page(
                all.Where(p => p.Status == RxStatus.InProcess && p.ExecutorId == pharmacy).OrderBy(p => p.Created),
                param.getPage(), out hasMore);
            var result = new ListRidsInProcessResult();
            foreach (StoredPrescription p in page) result.getRids().add(p.Rid);
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            return result;
        }

        private static ListRidsHistoryResult ListRidsHistory(RecipeCall call, ListRidsHistoryParam param)
        {
            string pharmacy = call.Pharmacy;
            string patient = param.getPatientId();
            if (string.IsNullOrWhiteSpace(patient)) throw RecipeRefusal.Invalid("no patient given");
            CheckMandate(call, param, patient);
            bool activeOnly = param.isActiveResults() != null && param.isActiveResults().booleanValue();
            bool hasMore;
            List<StoredPrescription> page = call.Store.Page(
                RecipeStore.InMonth(call.Store.OfPatient(patient), param.getPage())
                    .Where(p => !activeOnly || p.IsOpen)
                    .Where(p => RecipeStore.VisibleToExecutor(p, pharmacy))
                    .OrderByDescending(p => p.Created),
                param.getPage(), out hasMore);
            var result = new ListRidsHistoryResult();
            foreach (StoredPrescription p in page)
            {
                var item = new ListRidsHistoryResultItem();
                item.setRid(p.Rid);
                item.setPrescriptionStatus(Status(p.Status));
                item.setVision(p.Vision);
                result.getItems().add(item);
            }
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            result.setSession(call.Store.Session(param.getSession(), pharmacy, HolderOrPatient(param, patient)));
            return result;
        }

        private static ListReservationsResult ListReservations(RecipeCall call, ListReservationsParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            DateTime since = param.getStartDate() != null ? RecipeStore.FromCalendar(param.getStartDate()) : DateTime.MinValue;
            IEnumerable<StoredReservation> mine = call.Store.Reservations.Where(r => RecipeStore.SameNihii(r.ExecutorId, pharmacy) && r.LastUpdate >= since);
            // The one sort attribute is the modification date; newest first unless asked ascending.
            bool ascending = false;
            ReservationSortedBy sort = param.getSortOptions();
            if (sort != null && !sort.getSortedBy().isEmpty())
            {
                var first = (ReservationSortedBy.SortedBy)sort.getSortedBy().get(0);
                ascending = first.getOrder() != null && first.getOrder().name() == "ASCENDING";
            }
            mine = ascending ? mine.OrderBy(r => r.LastUpdate) : mine.OrderByDescending(r => r.LastUpdate);
            bool hasMore;
            List<StoredReservation> page = call.Store.Page(mine, param.getPage(), out hasMore);
            var result = new ListReservationsResult();
            foreach (StoredReservation r in page)
            {
                StoredPrescription p = call.Store.Get(r.Rid);
                var item = new ListReservationsResultItem();
                item.setRid(r.Rid);
                item.setPrescriberId(p.PrescriberId);
                item.setExecutorId(r.ExecutorId);
                item.setPatientId(r.PatientId);
                item.setCreationDateReservation(RecipeStore.Calendar(r.Created));
                item.setLastUpdateReservation(RecipeStore.Calendar(r.LastUpdate));
                item.setCreationDate(RecipeStore.Calendar(p.Created));
                item.setExpirationDate(RecipeStore.Calendar(p.ExpirationDate));
                item.setPrescriptionStatus(Status(p.Status));
                item.setStatus(be.recipe.services.core.ReservationStatus.valueOf(r.Status.ToString()));
                item.setVision(p.Vision);
                item.setTelephoneNumber(r.Phone);
                item.setEmailAddress(r.Email);
                if (r.ContactPreference != null) item.setContactPreference(ContactPreference.valueOf(r.ContactPreference));
                if (p.IsOpen) item.setPrescription(Open(p));
                result.getItems().add(item);
            }
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            result.setSession(call.Store.Session(null, pharmacy, "reservations"));
            return result;
        }

        private static ListRelationsResult ListRelations(RecipeCall call, ListRelationsParam param)
        {
            string pharmacy = call.Pharmacy;
            string holder = param.getMandateHolderId();
            if (string.IsNullOrWhiteSpace(holder)) throw RecipeRefusal.Invalid("no mandate holder given");
            var result = new ListRelationsResult();
            foreach (StoredMandate m in call.Store.Mandates.Where(m => m.HolderId == holder.Trim()))
            {
                var item = new ListRelationsItem();
                item.setMandateHolderId(m.HolderId);
                item.setMandateHolderType(MandateHolderType.valueOf(m.HolderType));
                item.setPatientId(m.PatientId);
                item.setPatientFirstname(m.PatientFirstname);
                item.setPatientLastname(m.PatientLastname);
                result.getItems().add(item);
            }
            result.setSession(call.Store.Session(param.getSession(), pharmacy, holder.Trim()));
            return result;
        }

        /// <summary>
        /// One action of the reserving pharmacy on a reservation: accept (REQUESTED -> ACCEPTED),
        /// reject (REQUESTED or ACCEPTED -> REJECTED), fulfil (ACCEPTED -> FULFILLED) or accept the
        /// patient's cancellation request (CANCELLATION_REQUESTED -> CANCELLED). The outcome is the
        /// status of the action's own sub-result.
        /// </summary>
        private static UpdateReservationResult UpdateReservation(RecipeCall call, UpdateReservationParam param)
        {
            string pharmacy = call.Pharmacy;
            CheckMandate(call, param, null);
            var result = new UpdateReservationResult();
            var done = new VoidResult();
            if (param.getAccept() != null) result.setAcceptReservationResult(done);
            else if (param.getReject() != null) result.setRejectReservationResult(done);
            else if (param.getFulfill() != null) result.setFulfillReservationResult(done);
            else if (param.getAcceptCancellationRequest() != null) result.setAcceptReservationCancellationResult(done);
            else throw RecipeRefusal.Invalid("no reservation action given");
            done.setStatus(RecipeService.Outcome(call, () =>
            {
                StoredReservation r = call.Store.ReservationOf(param.getRid());
                if (!RecipeStore.SameNihii(r.ExecutorId, pharmacy)) throw RecipeRefusal.NotAllowed("the reservation of " + r.Rid + " is at another pharmacy");
                if (param.getAccept() != null)
                {
                    call.Store.Move(r, pharmacy, "accepted", ReservationState.ACCEPTED, ReservationState.REQUESTED, ReservationState.REQUESTED_WITHOUT_COMMITMENT);
                    r.Message = param.getAccept().getMessage();
                }
                else if (param.getReject() != null)
                {
                    call.Store.Move(r, pharmacy, "rejected", ReservationState.REJECTED, ReservationState.REQUESTED, ReservationState.REQUESTED_WITHOUT_COMMITMENT, ReservationState.ACCEPTED);
                    r.Message = param.getReject().getMessage();
                }
                else if (param.getFulfill() != null)
                {
                    call.Store.Move(r, pharmacy, "fulfilled", ReservationState.FULFILLED, ReservationState.ACCEPTED);
                    r.Message = param.getFulfill().getMessage();
                }
                else
                {
                    call.Store.Move(r, pharmacy, "cancelled", ReservationState.CANCELLED, ReservationState.CANCELLATION_REQUESTED);
                }
            }));
            return result;
        }

        /// <summary>The caller pharmacy's profile; none when it never set one.</summary>
        private static GetProfileResult GetProfile(RecipeCall call, GetProfileParam param)
        {
            StoredProfile stored;
            var result = new GetProfileResult();
            result.setId(((be.belvilio.draratro.recipe.protocol.v4.GetProfileRequestType)call.Request).getId());
            if (!call.Store.Profiles.TryGetValue(call.Pharmacy, out stored)) return result;
            var profile = new GetProfileResult.Profile();
            profile.setReservationFeature(ReservationFeature.valueOf(stored.ReservationFeature));
            profile.setCommunicationChannelSpecification(CommunicationChannelSpecification.valueOf(stored.CommunicationChannel));
            result.setProfile(profile);
            return result;
        }

        /// <summary>Replaces the caller pharmacy's profile; both parts are needed.</summary>
        private static UpdateProfileResult UpdateProfile(RecipeCall call, UpdateProfileParam param)
        {
            string pharmacy = call.Pharmacy;
            if (param.getReservationFeature() == null || param.getCommunicationChannelSpecification() == null) throw RecipeRefusal.Invalid("a profile needs both the reservation feature and the communication channel");
            call.Store.Profiles[pharmacy] = new StoredProfile { ReservationFeature = param.getReservationFeature().name(), CommunicationChannel = param.getCommunicationChannelSpecification().name() };
            return new UpdateProfileResult();
        }

        /// <summary>
        /// The insurability service's answer for the patient: status 200 with the state the server
        /// knows (--insurability), or 404 saying it knows none.
        /// </summary>
        private static be.belvilio.draratro.insurability.protocol.v2.GetInsurabilityForPharmacistResponse Insurability(RecipeCall call, string patient)
        {
            string state;
            bool known = call.Store.Insurability.TryGetValue(patient, out state);
            var status = new be.belvilio.draratro.commons.core.v1.StatusType();
            status.setCode(known ? "200" : "404");
            var message = new be.belvilio.draratro.commons.core.v1.LocalisedString();
            message.setLang(be.belvilio.draratro.commons.core.v1.LangageType.EN);
            message.setValue(known ? "Insurability of patient " + patient + ": " + state : "No insurability known for patient " + patient);
            status.getMessages().add(message);
            var answer = new be.belvilio.draratro.insurability.protocol.v2.GetInsurabilityForPharmacistResponse();
            answer.setStatus(status);
            answer.setId("urn:uuid:" + Guid.NewGuid());
            answer.setInResponseTo(((be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorRequestType)call.Request).getId());
            return answer;
        }

        /// <summary>The executor's view of an open prescription (content still encrypted with its KGSS key).</summary>
        internal static GetOpenPrescriptionForExecutor Open(StoredPrescription p)
        {
            var o = new GetOpenPrescriptionForExecutor();
            o.setRid(p.Rid);
            o.setCreationDate(RecipeStore.Calendar(p.Created));
            o.setExpirationDate(RecipeStore.Calendar(p.ExpirationDate));
            o.setPatientId(p.PatientId);
            o.setPrescriberId(p.PrescriberId);
            o.setPrescription(p.Content);
            o.setPrescriptionType(p.PrescriptionType);
            o.setEncryptionKeyId(p.KeyId);
            o.setFeedbackAllowed(java.lang.Boolean.valueOf(p.FeedbackAllowed));
            o.setPrescriptionStatus(Status(p.Status));
            o.setVision(p.Vision);
            var status = new StatusType();
            status.setCode("100");
            o.setStatus(status);
            return o;
        }

        internal static PrescriptionStatus Status(RxStatus status)
        {
            return PrescriptionStatus.valueOf(status.ToString());
        }

        /// <summary>
        /// When the request names a mandate holder, that holder must have a mandate for the patient
        /// (when the patient is known), or at least one mandate.
        /// </summary>
        private static void CheckMandate(RecipeCall call, PartyIdentification param, string patient)
        {
            string holder = param.getMandateHolderId();
            if (string.IsNullOrWhiteSpace(holder)) return;
            holder = holder.Trim();
            bool ok = patient != null ? call.Store.HasMandate(patient.Trim(), holder) : call.Store.Mandates.Any(m => m.HolderId == holder);
            if (!ok) throw RecipeRefusal.NotAllowed("no mandate of " + holder + (patient != null ? " for patient " + patient : ""));
        }

        private static string HolderOrPatient(PartyIdentification param, string patient)
        {
            return string.IsNullOrWhiteSpace(param.getMandateHolderId()) ? patient : param.getMandateHolderId();
        }
    }
}
