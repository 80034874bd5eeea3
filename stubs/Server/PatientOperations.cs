// Stand-in server (replacement for the recipe and platform services, which can't be had here): the patient port — what a patient (or a mandate holder) does with its prescriptions.
using System;
using System.Collections.Generic;
using System.Linq;
using be.recipe.services.core;
using be.recipe.services.patient;

namespace StandIn.Server
{
    /// <summary>
    /// The patient operations. The patient is the SSIN of the caller's SAML token, or the patient
    /// the request names when the caller holds a mandate for it. A patient revokes only what is
    /// not in process yet, sets the vision of its prescriptions and reserves them at a pharmacy.
    /// </summary>
    internal static class PatientOperations
    {
        internal static void Register(RecipeService service)
        {
            service.Add<GetPrescriptionForPatientParam, GetPrescriptionForPatientResult>(Port.Patient, "GetPrescription", Get);
            service.Add<RevokePrescriptionParam, RevokePrescriptionResult>(Port.Patient, "RevokePrescription", Revoke);
            service.Add<ListPatientPrescriptionsParam, ListPatientPrescriptionsResult>(Port.Patient, "ListOpenPrescriptions", ListOpenPrescriptions);
            service.Add<GetPrescriptionStatusParam, GetPrescriptionStatusResult>(Port.Patient, "GetPrescriptionStatus", GetStatus);
            service.Add<ListOpenRidsParam, ListOpenRidsResult>(Port.Patient, "ListOpenRids", ListOpenRids);
            service.Add<GetVisionParam, GetVisionResult>(Port.Patient, "GetVision", GetVision);
            service.Add<PutVisionParam, PutVisionResult>(Port.Patient, "PutVisionForPatient", PutVision);
            service.Add<CreateReservationParam, CreateReservationResult>(Port.Patient, "CreateReservation", CreateReservation);
            service.Add<UpdateReservationParam, UpdateReservationResult>(Port.Patient, "UpdateReservation", UpdateReservation);
            service.Add<GetExecutorProfileParam, GetExecutorProfileResult>(Port.Patient, "GetExecutorProfile", GetExecutorProfile);
        }

        /// <summary>The patient the caller acts for: the one named in the request (with a mandate) or itself.</summary>
        private static string Patient(RecipeCall call, string named)
        {
            string self = call.Ssin;
            if (string.IsNullOrWhiteSpace(named) || named.Trim() == self) return self;
            if (!call.Store.HasMandate(named.Trim(), self)) throw RecipeRefusal.NotAllowed(self + " holds no mandate for patient " + named);
            return named.Trim();
        }

        /// <summary>The prescription, when it is of the patient the caller acts for.</summary>
        private static StoredPrescription Own(RecipeCall call, string rid, string named)
        {
            string patient = Patient(call, named);
            StoredPrescription p = call.Store.Get(rid);
            if (p.PatientId != patient) throw RecipeRefusal.NotAllowed("the prescription " + p.Rid + " is not of patient " + patient);
            return p;
        }

        private static GetPrescriptionForPatientResult Get(RecipeCall call, GetPrescriptionForPatientParam param)
        {
            StoredPrescription p = Own(call, param.getRid(), param.getPatientId());
            call.Store.Record(p, call.Ssin, "read by patient");
            var result = new GetPrescriptionForPatientResult();
            result.setRid(p.Rid);
            result.setPrescription(p.Content);
            result.setEncryptionKeyId(p.KeyId);
            result.setPrescriberId(Number(p.PrescriberId));
            result.setPatientId(Number(p.PatientId));
            result.setCreationDate(RecipeStore.Calendar(p.Created));
            result.setExpirationDate(RecipeStore.Calendar(p.ExpirationDate));
            result.setFeedbackAllowed(java.lang.Boolean.valueOf(p.FeedbackAllowed));
            result.setPrescriptionType(p.PrescriptionType);
            if (p.VisionOtherPrescribers != null) result.setVisionOtherPrescribers(VisionOtherPrescribers.valueOf(p.VisionOtherPrescribers));
            StoredReservation r = call.Store.Reservations.LastOrDefault(x => x.Rid == p.Rid);
            if (r != null)
            {
                var reservation = new GetPrescriptionForPatientResult.Reservation();
                reservation.setExecutorId(r.ExecutorId);
                reservation.setStatus(ReservationStatus.valueOf(r.Status.ToString()));
                if (r.ContactPreference != null) reservation.setContactPreference(ContactPreference.valueOf(r.ContactPreference));
                reservation.setEmail(r.Email);
                reservation.setPhoneNumber(r.Phone);
                result.setReservation(reservation);
            }
            return result;
        }

        private static RevokePrescriptionResult Revoke(RecipeCall call, RevokePrescriptionParam param)
        {
            StoredPrescription p = Own(call, param.getRid(), param.getPatientId());
            if (p.Status == RxStatus.InProcess) throw RecipeRefusal.WrongStatus(p, "revoked by the patient");
            call.Store.Revoke(p, call.Ssin, param.getReason());
            return new RevokePrescriptionResult();
        }

        private static ListPatientPrescriptionsResult ListOpenPrescriptions(RecipeCall call, ListPatientPrescriptionsParam param)
        {
            string patient = Patient(call, param.getPatientId());
            IEnumerable<StoredPrescription> open = RecipeStore.InMonth(call.Store.OfPatient(patient), param.getPage()).Where(p => p.IsOpen);
            if (param.getReserved() != null)
            {
                bool reserved = param.getReserved().name() == "YES";
                open = open.Where(p => call.Store.Reservations.Any(r => r.Rid == p.Rid && r.IsActive) == reserved);
            }
            bool hasMore;
            List<StoredPrescription> page = call.Store.Page(open.OrderByDescending(p => p.Created), param.getPage(), out hasMore);
            var result = new ListPatientPrescriptionsResult();
            foreach (StoredPrescription p in page)
            {
                var o = new GetOpenPrescriptionForPatient();
                o.setRid(p.Rid);
                o.setPatientId(p.PatientId);
                o.setPrescriberId(p.PrescriberId);
                o.setPrescriptionType(p.PrescriptionType);
                o.setPrescriptionStatus(ExecutorOperations.Status(p.Status));
                o.setCreationDate(RecipeStore.Calendar(p.Created));
                o.setExpirationDate(RecipeStore.Calendar(p.ExpirationDate));
                o.setVision(p.Vision);
                if (p.VisionOtherPrescribers != null) o.setVisionOtherPrescribers(VisionOtherPrescribers.valueOf(p.VisionOtherPrescribers));
                o.setPrescription(p.Content);
                o.setEncryptionKeyId(p.KeyId);
                o.setFeedbackAllowed(java.lang.Boolean.valueOf(p.FeedbackAllowed));
                StoredReservation r = call.Store.Reservations.LastOrDefault(x => x.Rid == p.Rid && x.IsActive);
                if (r != null)
                {
                    o.setReservedAtNihii(r.ExecutorId);
                    o.setReservationDateTime(RecipeStore.Calendar(r.Created));
                    o.setReservationStatus(ReservationStatus.valueOf(r.Status.ToString()));
                    o.setReservationHasUpdates(java.lang.Boolean.valueOf(r.LastUpdate > r.Created));
                    if (r.ContactPreference != null) o.setContactPreference(ContactPreference.valueOf(r.ContactPreference));
                    o.setEmailAddress(r.Email);
                    o.setTelephoneNumber(r.Phone);
                    o.setFeedbackToPatient(r.Message);
                }
                var status = new StatusType();
                status.setCode("100");
                o.setStatus(status);
                result.getPrescriptions().add(o);
            }
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            result.setSession(call.Store.Session(null, call.Ssin, patient));
            return result;
        }

        private static GetPrescriptionStatusResult GetStatus(RecipeCall call, GetPrescriptionStatusParam param)
        {
            StoredPrescription p = Own(call, param.getRid(), param.getPatientId());
            var result = new GetPrescriptionStatusResult();
            result.setPrescriptionStatus(ExecutorOperations.Status(p.Status));
            result.setExecutorId(p.ExecutorId);
            return result;
        }

        private static ListOpenRidsResult ListOpenRids(RecipeCall call, ListOpenRidsParam param)
        {
            string patient = Patient(call, param.getPatientId());
            bool hasMore;
            List<StoredPrescription> page = call.Store.Page(
                RecipeStore.InMonth(call.Store.OfPatient(patient), param.getPage()).Where(p => p.IsOpen),
                param.getPage(), out hasMore);
            var result = new ListOpenRidsResult();
            foreach (StoredPrescription p in page) result.getPrescriptions().add(p.Rid);
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            result.setSession(call.Store.Session(param.getSession(), call.Ssin, patient));
            return result;
        }

        private static GetVisionResult GetVision(RecipeCall call, GetVisionParam param)
        {
            StoredPrescription p = Own(call, param.getRid(), param.getPatientId());
            var result = new GetVisionResult();
            result.setVision(p.Vision);
            if (p.VisionOtherPrescribers != null) result.setVisionOtherPrescribers(VisionOtherPrescribers.valueOf(p.VisionOtherPrescribers));
            return result;
        }

        private static PutVisionResult PutVision(RecipeCall call, PutVisionParam param)
        {
            StoredPrescription p = Own(call, param.getRid(), null);
            if (!p.IsOpen) throw RecipeRefusal.WrongStatus(p, "changed");
            bool others = param.getTarget() != null && param.getTarget().name() == "OTHER_PRESCRIBERS";
            if (others || (param.getTarget() == null && param.getVisionOtherPrescribers() != null && param.getVision() == null))
            {
                if (param.getVisionOtherPrescribers() == null) throw RecipeRefusal.Invalid("no vision for other prescribers given");
                p.VisionOtherPrescribers = param.getVisionOtherPrescribers().name();
                call.Store.Record(p, call.Ssin, "vision for other prescribers " + p.VisionOtherPrescribers);
            }
            else
            {
                string vision = PrescriberOperations.NullIfEmpty(param.getVision());
                if (vision != null && !vision.Equals("locked", StringComparison.OrdinalIgnoreCase) && !vision.EndsWith("-PHARMACY.NIHII", StringComparison.Ordinal))
                {
                    throw RecipeRefusal.Invalid("the vision " + vision + " is neither empty, \"locked\" nor NIHII-PHARMACY.NIHII");
                }
                p.Vision = vision;
                call.Store.Record(p, call.Ssin, "vision " + (vision ?? "(all executors)"));
            }
            return new PutVisionResult();
        }

        private static CreateReservationResult CreateReservation(RecipeCall call, CreateReservationParam param)
        {
            StoredPrescription p = Own(call, param.getRid(), null);
            if (string.IsNullOrWhiteSpace(param.getExecutorId()) && param.getVersion() == CreateReservationVersion.ONE)
            {
                // The legacy cancellation: a version ONE create request with the RID alone.
                Cancel(call, call.Store.ReservationOf(p.Rid));
                return new CreateReservationResult();
            }
            if (string.IsNullOrWhiteSpace(param.getExecutorId())) throw RecipeRefusal.Invalid("no pharmacy given for the reservation");
            if (p.Status != RxStatus.NotDelivered) throw RecipeRefusal.WrongStatus(p, "reserved");
            if (call.Store.Reservations.Any(r => r.Rid == p.Rid && r.IsActive)) throw RecipeRefusal.Invalid("the prescription " + p.Rid + " is already reserved");
            string preference = Preference(param.getContactPreference(), param.getEmailAddress(), param.getTelephoneNumber());
            DateTime now = DateTime.Now;
            call.Store.Reservations.Add(new StoredReservation
            {
                Rid = p.Rid,
                ExecutorId = param.getExecutorId().Trim(),
                PatientId = p.PatientId,
                Created = now,
                LastUpdate = now,
                Status = ReservationState.REQUESTED,
                Email = param.getEmailAddress(),
                Phone = param.getTelephoneNumber(),
                ContactPreference = preference,
            });
            call.Store.Record(p, call.Ssin, "reserved at " + param.getExecutorId().Trim());
            return new CreateReservationResult();
        }

        /// <summary>The contact preference's name, when the contact it names is given.</summary>
        private static string Preference(ContactPreference contactPreference, string email, string phone)
        {
            string preference = contactPreference != null ? contactPreference.name() : null;
            if (preference == "EMAIL_ADDRESS" && string.IsNullOrWhiteSpace(email)) throw RecipeRefusal.Invalid("contact by e-mail needs an e-mail address");
            if (preference == "TELEPHONE_NUMBER" && string.IsNullOrWhiteSpace(phone)) throw RecipeRefusal.Invalid("contact by telephone needs a telephone number");
            return preference;
        }

        /// <summary>
        /// The patient cancels its reservation or changes its contact details. The outcome is the status of the action's own sub-result.
        /// </summary>
        private static UpdateReservationResult UpdateReservation(RecipeCall call, UpdateReservationParam param)
        {
            var result = new UpdateReservationResult();
            if (param.getCancel() != null)
            {
                result.setCancelReservationResult(new CancelReservationResult());
                result.getCancelReservationResult().setStatus(RecipeService.Outcome(call, () => Cancel(call, call.Store.ReservationOf(Own(call, param.getRid(), null).Rid))));
            }
            else if (param.getContactDetails() != null)
            {
                result.setContactDetailsResult(new ContactDetailsResult());
                result.getContactDetailsResult().setStatus(RecipeService.Outcome(call, () =>
                {
                    StoredPrescription p = Own(call, param.getRid(), null);
                    StoredReservation r = call.Store.ReservationOf(p.Rid);
                    ContactDetails details = param.getContactDetails();
                    string preference = Preference(details.getContactPreference(), details.getEmailAddress(), details.getTelephoneNumber());
                    if (!r.IsActive) throw RecipeRefusal.WrongStatus(r, "changed");
                    r.Email = details.getEmailAddress();
                    r.Phone = details.getTelephoneNumber();
                    r.ContactPreference = preference;
                    r.LastUpdate = DateTime.Now;
                    call.Store.Record(p, call.Ssin, "reservation contact details changed");
                }));
            }
            else throw RecipeRefusal.Invalid("no reservation action given");
            return result;
        }

        /// <summary>A REQUESTED reservation is CANCELLED; an ACCEPTED one becomes CANCELLATION_REQUESTED for the pharmacy to accept.</summary>
        private static void Cancel(RecipeCall call, StoredReservation r)
        {
            if (r.Status == ReservationState.ACCEPTED) call.Store.Move(r, call.Ssin, "cancellation requested", ReservationState.CANCELLATION_REQUESTED, ReservationState.ACCEPTED);
            else call.Store.Move(r, call.Ssin, "cancelled", ReservationState.CANCELLED, ReservationState.REQUESTED, ReservationState.REQUESTED_WITHOUT_COMMITMENT);
        }

        /// <summary>The profile the pharmacy stored; none when it never set one.</summary>
        private static GetExecutorProfileResult GetExecutorProfile(RecipeCall call, GetExecutorProfileParam param)
        {
            call.Ssin.ToString();
            if (string.IsNullOrWhiteSpace(param.getExecutorId())) throw RecipeRefusal.Invalid("no pharmacy given");
            var result = new GetExecutorProfileResult();
            result.setId(((be.belvilio.draratro.recipe.protocol.v4.GetExecutorProfileRequestType)call.Request).getId());
            StoredProfile stored = call.Store.Profiles.Where(e => RecipeStore.SameNihii(e.Key, param.getExecutorId())).Select(e => e.Value).FirstOrDefault();
            if (stored == null) return result;
            var profile = new GetExecutorProfileResult.Profile();
            profile.setReservationFeature(ReservationFeature.valueOf(stored.ReservationFeature));
            profile.setCommunicationChannelSpecification(CommunicationChannelSpecification.valueOf(stored.CommunicationChannel));
            result.setProfile(profile);
            return result;
        }

        private static java.lang.Long Number(string digits)
        {
            long n;
            return digits != null && long.TryParse(digits.Trim(), out n) ? java.lang.Long.valueOf(n) : null;
        }
    }
}
