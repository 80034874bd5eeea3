// Stand-in server (replacement for the recipe and platform services, which can't be had here): the prescriber port — what a prescriber does with prescriptions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.services.core;
using be.recipe.services.prescriber;

namespace StandIn.Server
{
    /// <summary>
    /// The prescriber operations. The prescriber is the care provider's (or hospital's) NIHII
    /// of the caller's SAML token. A prescriber changes only its own prescriptions; other
    /// prescribers read them as the vision for other prescribers allows (OPEN by default).
    /// </summary>
    internal static class PrescriberOperations
    {
        internal static void Register(RecipeService service)
        {
            service.Add<CreatePrescriptionParam, CreatePrescriptionResult>(Port.Prescriber, "CreatePrescription", Create);
            service.Add<GetPrescriptionForPrescriberParam, GetPrescriptionForPrescriberResult>(Port.Prescriber, "GetPrescription", Get);
            service.Add<RevokePrescriptionParam, RevokePrescriptionResult>(Port.Prescriber, "RevokePrescription", Revoke);
            service.Add<GetPrescriptionStatusParam, GetPrescriptionStatusResult>(Port.Prescriber, "GetPrescriptionStatus", GetStatus);
            service.Add<SendNotificationParam, SendNotificationResult>(Port.Prescriber, "SendNotification", SendNotification);
            service.Add<UpdateFeedbackFlagParam, UpdateFeedbackFlagResult>(Port.Prescriber, "PutFeedbackFlag", PutFeedbackFlag);
            service.Add<ListFeedbacksParam, ListFeedbacksResult>(Port.Prescriber, "ListFeedbacks", ListFeedbacks);
            service.Add<ListRidsHistoryParam, be.recipe.services.prescriber.ListRidsHistoryResult>(Port.Prescriber, "ListRidsHistory", ListRidsHistory);
            service.Add<PutVisionParam, PutVisionResult>(Port.Prescriber, "PutVisionForPrescriber", PutVision);
            service.Add<ListOpenRidsParam, ListOpenRidsResult>(Port.Prescriber, "ListOpenRids", ListOpenRids);
            service.Add<ValidationPropertiesParam, ValidationPropertiesResult>(Port.Prescriber, "GetValidationProperties", GetValidationProperties);
            service.Add<ListPrescriptionsParam, ListPrescriptionsResult>(Port.Prescriber, "ListPrescriptions", ListPrescriptions);
        }

        private static CreatePrescriptionResult Create(RecipeCall call, CreatePrescriptionParam param)
        {
            string prescriber = call.Prescriber;
            if (!Ssin.IsValid(param.getPatientId())) throw RecipeRefusal.Invalid("the patient id " + param.getPatientId() + " is not a valid SSIN");
            if (param.getPrescription() == null || param.getPrescription().Length == 0) throw RecipeRefusal.Invalid("the prescription is empty");
            if (string.IsNullOrWhiteSpace(param.getKeyId())) throw RecipeRefusal.Invalid("the prescription names no encryption key");
            if (string.IsNullOrWhiteSpace(param.getPrescriptionType())) throw RecipeRefusal.Invalid("the prescription type is missing");
            var info = ((CreatePrescriptionRequestType)call.Request).getAdministrativeInformation();
            if (info != null && info.getKeyIdentifier() != null && Encoding.UTF8.GetString(info.getKeyIdentifier()) != param.getKeyId())
            {
                throw RecipeRefusal.Invalid("the key identifier of the administrative information differs from the one of the content");
            }
            if (info != null && info.getPrescriptionType() != null && info.getPrescriptionType() != param.getPrescriptionType())
            {
                throw RecipeRefusal.Invalid("the prescription type of the administrative information differs from the one of the content");
            }
            DateTime expiration = RecipeStore.ParseExpiration(param.getExpirationDate());
            var p = new StoredPrescription
            {
                Rid = call.Store.NewRid(param.getPrescriptionType()),
                Content = param.getPrescription(),
                KeyId = param.getKeyId(),
                PrescriberId = prescriber,
                PrescriberType = call.Caller.PrescriberType,
                PatientId = param.getPatientId().Trim(),
                PrescriptionType = param.getPrescriptionType(),
                PrescriptionVersion = info?.getPrescriptionVersion(),
                ReferenceSourceVersion = info?.getReferenceSourceVersion(),
                Created = DateTime.Now,
                ExpirationDate = expiration,
                FeedbackAllowed = param.isFeedbackRequested(),
                Vision = NullIfEmpty(param.getVision()),
                VisionOtherPrescribers = param.getVisionOtherPrescribers()?.name(),
            };
            call.Store.Add(p, prescriber);
            var result = new CreatePrescriptionResult();
            result.setRid(p.Rid);
            return result;
        }

        private static GetPrescriptionForPrescriberResult Get(RecipeCall call, GetPrescriptionForPrescriberParam param)
        {
            string prescriber = call.Prescriber;
            StoredPrescription p = call.Store.Get(param.getRid());
            if (!RecipeStore.VisibleToPrescriber(p, prescriber)) throw RecipeRefusal.NotAllowed("the prescription " + p.Rid + " is not visible to other prescribers");
            call.Store.Record(p, prescriber, "read by prescriber");
            var result = new GetPrescriptionForPrescriberResult();
            result.setRid(p.Rid);
            result.setPrescription(p.Content);
            result.setEncryptionKeyId(p.KeyId);
            result.setPatientId(p.PatientId);
            result.setCreationDate(RecipeStore.Calendar(p.Created));
            result.setExpirationDate(RecipeStore.Calendar(p.ExpirationDate));
            result.setFeedbackAllowed(java.lang.Boolean.valueOf(p.FeedbackAllowed));
            result.setPrescriptionStatus(ExecutorOperations.Status(p.Status));
            var author = new PrescriberForPrescription();
            author.setId(p.PrescriberId);
            author.setType(p.PrescriberType);
            result.setPrescriber(author);
            return result;
        }

        private static RevokePrescriptionResult Revoke(RecipeCall call, RevokePrescriptionParam param)
        {
            string prescriber = call.Prescriber;
            StoredPrescription p = call.Store.Get(param.getRid());
            if (p.PrescriberId != prescriber) throw RecipeRefusal.NotAllowed("only its prescriber can revoke " + p.Rid);
            call.Store.Revoke(p, prescriber, param.getReason());
            return new RevokePrescriptionResult();
        }

        private static GetPrescriptionStatusResult GetStatus(RecipeCall call, GetPrescriptionStatusParam param)
        {
            string prescriber = call.Prescriber;
            StoredPrescription p = call.Store.Get(param.getRid());
            if (!RecipeStore.VisibleToPrescriber(p, prescriber)) throw RecipeRefusal.NotAllowed("the prescription " + p.Rid + " is not visible to other prescribers");
            var result = new GetPrescriptionStatusResult();
            result.setPrescriptionStatus(ExecutorOperations.Status(p.Status));
            result.setExecutorId(p.ExecutorId);
            return result;
        }

        private static SendNotificationResult SendNotification(RecipeCall call, SendNotificationParam param)
        {
            string prescriber = call.Prescriber;
            if (string.IsNullOrWhiteSpace(param.getExecutorId())) throw RecipeRefusal.Invalid("no executor given");
            if (!Ssin.IsValid(param.getPatientId())) throw RecipeRefusal.Invalid("the patient id " + param.getPatientId() + " is not a valid SSIN");
            if (param.getContent() == null || param.getContent().Length == 0) throw RecipeRefusal.Invalid("the notification is empty");
            call.Store.Notifications.Add(new StoredNotification
            {
                ExecutorId = param.getExecutorId().Trim(),
                PatientId = param.getPatientId().Trim(),
                SentBy = prescriber,
                Sent = DateTime.Now,
                Content = param.getContent(),
            });
            return new SendNotificationResult();
        }

        private static UpdateFeedbackFlagResult PutFeedbackFlag(RecipeCall call, UpdateFeedbackFlagParam param)
        {
            string prescriber = call.Prescriber;
            StoredPrescription p = call.Store.Get(param.getRid());
            if (p.PrescriberId != prescriber) throw RecipeRefusal.NotAllowed("only its prescriber can change the feedback flag of " + p.Rid);
            p.FeedbackAllowed = param.isAllowFeedback();
            call.Store.Record(p, prescriber, "feedback " + (p.FeedbackAllowed ? "allowed" : "refused"));
            return new UpdateFeedbackFlagResult();
        }

        private static ListFeedbacksResult ListFeedbacks(RecipeCall call, ListFeedbacksParam param)
        {
            string prescriber = call.Prescriber;
            var result = new ListFeedbacksResult();
            foreach (StoredFeedback f in call.Store.Feedbacks.Where(f => f.PrescriberId == prescriber && (param.isReadFlag() || !f.Read)).OrderByDescending(f => f.Sent))
            {
                var item = new be.recipe.services.prescriber.ListFeedbackItem();
                item.setRid(f.Rid);
                item.setSentBy(f.SentBy);
                item.setSentDate(RecipeStore.Calendar(f.Sent));
                item.setContent(f.Content);
                result.getFeedbacks().add(item);
                f.Read = true;
            }
            return result;
        }

        private static be.recipe.services.prescriber.ListRidsHistoryResult ListRidsHistory(RecipeCall call, ListRidsHistoryParam param)
        {
            string prescriber = call.Prescriber;
            string patient = param.getPatientId();
            if (!Ssin.IsValid(patient)) throw RecipeRefusal.Invalid("the patient id " + patient + " is not a valid SSIN");
            bool activeOnly = param.isActiveResults() != null && param.isActiveResults().booleanValue();
            bool hasMore;
            List<StoredPrescription> page = call.Store.Page(
                RecipeStore.InMonth(call.Store.OfPatient(patient.Trim()), param.getPage())
                    .Where(p => !activeOnly || p.IsOpen)
                    .Where(p => RecipeStore.VisibleToPrescriber(p, prescriber))
                    .OrderByDescending(p => p.Created),
                param.getPage(), out hasMore);
            var result = new be.recipe.services.prescriber.ListRidsHistoryResult();
            foreach (StoredPrescription p in page)
            {
                var item = new be.recipe.services.prescriber.ListRidsHistoryResultItem();
                item.setRid(p.Rid);
                item.setPrescriptionStatus(ExecutorOperations.Status(p.Status));
                result.getItems().add(item);
            }
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            result.setSession(call.Store.Session(param.getSession(), prescriber, patient.Trim()));
            return result;
        }

        private static PutVisionResult PutVision(RecipeCall call, PutVisionParam param)
        {
            string prescriber = call.Prescriber;
            StoredPrescription p = call.Store.Get(param.getRid());
            if (p.PrescriberId != prescriber) throw RecipeRefusal.NotAllowed("only its prescriber can change the vision of " + p.Rid);
            if (!p.IsOpen) throw RecipeRefusal.WrongStatus(p, "changed");
            bool others = param.getType() != null && param.getType().name() == "OTHER_PRESCRIBERS";
            if (others || (param.getType() == null && param.getVisionOtherPrescribers() != null))
            {
                if (param.getVisionOtherPrescribers() == null) throw RecipeRefusal.Invalid("no vision for other prescribers given");
                p.VisionOtherPrescribers = param.getVisionOtherPrescribers().name();
                call.Store.Record(p, prescriber, "vision for other prescribers " + p.VisionOtherPrescribers);
            }
            else
            {
                p.Vision = NullIfEmpty(param.getVision());
                call.Store.Record(p, prescriber, "vision " + (p.Vision ?? "(all executors)"));
            }
            return new PutVisionResult();
        }

        private static ListOpenRidsResult ListOpenRids(RecipeCall call, ListOpenRidsParam param)
        {
            string prescriber = call.Prescriber;
            string patient = param.getPatientId();
            if (!Ssin.IsValid(patient)) throw RecipeRefusal.Invalid("the patient id " + patient + " is not a valid SSIN");
            bool hasMore;
            List<StoredPrescription> page = call.Store.Page(
                RecipeStore.InMonth(call.Store.OfPatient(patient.Trim()), param.getPage())
                    .Where(p => p.IsOpen && RecipeStore.VisibleToPrescriber(p, prescriber)),
                param.getPage(), out hasMore);
            var result = new ListOpenRidsResult();
            foreach (StoredPrescription p in page) result.getPrescriptions().add(p.Rid);
            result.setHasMoreResults(java.lang.Boolean.valueOf(hasMore));
            result.setSession(call.Store.Session(param.getSession(), prescriber, patient.Trim()));
            return result;
        }

        /// <summary>
        /// The validation properties the server holds (loaded with --validation-properties), with
        /// a version computed from their content, so prescribers refresh their copy when it changes.
        /// </summary>
        private static ValidationPropertiesResult GetValidationProperties(RecipeCall call, ValidationPropertiesParam param)
        {
            call.Prescriber.ToString();
            var result = new ValidationPropertiesResult();
            var properties = new ValidationPropertiesResult.Properties();
            var text = new StringBuilder();
            foreach (KeyValuePair<string, string> e in call.Store.ValidationProperties.OrderBy(e => e.Key, StringComparer.Ordinal))
            {
                var entry = new ValidationPropertiesResult.Properties.Entry();
                entry.setKey(e.Key);
                entry.setValue(e.Value);
                properties.getEntries().add(entry);
                text.Append(e.Key).Append('=').Append(e.Value).Append('\n');
            }
            result.setProperties(properties);
            result.setXsdValidationFiles(new ValidationPropertiesResult.XsdValidationFiles());
            using (var sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()));
                result.setServerPropertiesVersion(BitConverter.ToString(hash, 0, 6).Replace("-", "").ToLowerInvariant());
            }
            return result;
        }

        /// <summary>
        /// The patient's prescriptions with the statuses, creation and expiration date ranges and
        /// prescriber asked for, in the order asked for (newest first by default), one page at a
        /// time. Those the vision for other prescribers hides are left out and reported as hidden.
        /// </summary>
        private static ListPrescriptionsResult ListPrescriptions(RecipeCall call, ListPrescriptionsParam param)
        {
            string prescriber = call.Prescriber;
            string patient = param.getPatientId();
            if (!Ssin.IsValid(patient)) throw RecipeRefusal.Invalid("the patient id " + patient + " is not a valid SSIN");
            var statuses = param.getStatus() == null ? null : param.getStatus().getStatuses().toArray().Select(s => ((PrescriptionStatus)s).name()).ToList();
            List<StoredPrescription> found = call.Store.OfPatient(patient.Trim())
                .Where(p => statuses == null || statuses.Contains(ExecutorOperations.Status(p.Status).name()))
                .Where(p => Within(p.Created, param.getBetween()) && Within(p.ExpirationDate, param.getExpiringBetween()))
                .Where(p => param.getPrescriberId() == null || RecipeStore.SameNihii(p.PrescriberId, param.getPrescriberId()))
                .ToList();
            List<StoredPrescription> shown = found.Where(p => RecipeStore.VisibleToPrescriber(p, prescriber)).ToList();
            IEnumerable<StoredPrescription> visible = shown.OrderByDescending(p => p.Created);
            if (param.getSortOptions() != null)
            {
                foreach (PrescriptionSortedBy.SortedBy sort in param.getSortOptions().getSortedBies().toArray().Cast<PrescriptionSortedBy.SortedBy>().Reverse())
                {
                    Func<StoredPrescription, DateTime> key = p => p.Created;
                    if (sort.getAttribute() != null && sort.getAttribute().name() == "RESERVATION_MODIFICATION_DATE")
                        key = p => call.Store.Reservations.Where(r => r.Rid == p.Rid).Select(r => r.LastUpdate).DefaultIfEmpty(DateTime.MinValue).Max();
                    bool ascending = sort.getOrder() != null && sort.getOrder().name() == "ASCENDING";
                    visible = ascending ? visible.OrderBy(key).ToList() : visible.OrderByDescending(key).ToList();
                }
            }
            bool hasMore;
            List<StoredPrescription> page = call.Store.Page(visible, param.getPage(), out hasMore);
            var partial = new ListPrescriptionsResult.Partial();
            foreach (StoredPrescription p in page)
            {
                var item = new ListPrescriptionsResult.Partial.Prescription();
                item.setRid(p.Rid);
                item.setStatus(ExecutorOperations.Status(p.Status));
                item.setDate(Date(p.Created));
                item.setValidUntil(Date(p.ExpirationDate));
                var author = new PrescriberForSearchResult();
                author.setId(p.PrescriberId);
                author.setType(p.PrescriberType);
                item.setPrescriber(author);
                if (p.VisionOtherPrescribers != null) item.setVisionOtherPrescribers(VisionOtherPrescribers.valueOf(p.VisionOtherPrescribers));
                item.setEncryptionKey(p.KeyId);
                item.setEncryptedContent(p.Content);
                partial.getPrescriptions().add(item);
            }
            partial.setHasMoreResults(hasMore);
            partial.setHasHidden(found.Count > shown.Count);
            var result = new ListPrescriptionsResult();
            result.setPartial(partial);
            return result;
        }

        private static bool Within(DateTime day, Between range)
        {
            if (range == null) return true;
            return (range.getFrom() == null || day.Date >= Day(range.getFrom())) && (range.getToInclusive() == null || day.Date <= Day(range.getToInclusive()));
        }

        private static DateTime Day(javax.xml.datatype.XMLGregorianCalendar c)
        {
            return new DateTime(c.getYear(), c.getMonth(), c.getDay());
        }

        private static javax.xml.datatype.XMLGregorianCalendar Date(DateTime day)
        {
            return javax.xml.datatype.DatatypeFactory.newInstance().newXMLGregorianCalendar(day.ToString("yyyy-MM-dd"));
        }

        internal static string NullIfEmpty(string s)
        {
            return string.IsNullOrWhiteSpace(s) || s.Trim().Equals("null", StringComparison.OrdinalIgnoreCase) ? null : s.Trim();
        }
    }

    /// <summary>Checks of Belgian national numbers (SSIN/INSZ): 11 digits, check digit modulo 97 (also for births from 2000).</summary>
    internal static class Ssin
    {
        internal static bool IsValid(string ssin)
        {
            if (ssin == null) return false;
            ssin = ssin.Trim();
            if (ssin.Length != 11 || !ssin.All(char.IsDigit)) return false;
            long body = long.Parse(ssin.Substring(0, 9));
            int check = int.Parse(ssin.Substring(9, 2));
            return 97 - (body % 97) == check || 97 - ((2000000000L + body) % 97) == check;
        }
    }
}
