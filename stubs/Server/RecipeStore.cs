// Stand-in server (replacement for the recipe and platform services, which can't be had here): the in-memory store of the recipe service — prescriptions with status and history, feedback, notifications, reservations, mandates — and its rules.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace StandIn.Server
{
    /// <summary>The statuses a prescription goes through (the names of be.recipe.services.core.PrescriptionStatus).</summary>
    public enum RxStatus { NotDelivered, InProcess, Delivered, Revoked, Expired, Archived }

    /// <summary>The statuses of a reservation (be.recipe.services.core.ReservationStatus).</summary>
    public enum ReservationState { REQUESTED_WITHOUT_COMMITMENT, REQUESTED, ACCEPTED, REJECTED, CANCELLATION_REQUESTED, CANCELLED, FULFILLED }

    public sealed class HistoryEntry
    {
        public DateTime When;
        public string Who;
        public string Action;
        public RxStatus Status;

        public override string ToString() { return When.ToString("u") + " " + Action + " by " + Who + " -> " + Status; }
    }

    /// <summary>A stored prescription: the content as the prescriber sent it (encrypted with a KGSS key, which the service never sees).</summary>
    public sealed class StoredPrescription
    {
        public string Rid;
        public byte[] Content;
        public string KeyId;
        public string PrescriberId;
        public string PrescriberType;
        public string PatientId;
        public string PrescriptionType;
        public string PrescriptionVersion;
        public string ReferenceSourceVersion;
        public DateTime Created;
        public DateTime ExpirationDate;
        public bool FeedbackAllowed;
        /// <summary>The patient's choice of executors: null/"" (all), "locked" (none listed), or "NIHII-PHARMACY.NIHII" (that pharmacy).</summary>
        public string Vision;
        /// <summary>Who of the other prescribers sees it: OPEN, LOCKED or GMD_PRESCRIBER (null = OPEN).</summary>
        public string VisionOtherPrescribers;
        public RxStatus Status = RxStatus.NotDelivered;
        /// <summary>The pharmacy that has it in process or delivered it.</summary>
        public string ExecutorId;
        public string RevokeReason;
        public readonly List<HistoryEntry> History = new List<HistoryEntry>();

        public bool IsOpen { get { return Status == RxStatus.NotDelivered || Status == RxStatus.InProcess; } }
    }

    public sealed class StoredFeedback
    {
        public string Rid;
        public string PrescriberId;
        public string SentBy;
        public DateTime Sent;
        public byte[] Content;
        public bool Read;
    }

    public sealed class StoredNotification
    {
        public string ExecutorId;
        public string PatientId;
        public string SentBy;
        public DateTime Sent;
        public byte[] Content;
        public bool Read;
    }

    public sealed class StoredReservation
    {
        public string Rid;
        public string ExecutorId;
        public string PatientId;
        public DateTime Created;
        public DateTime LastUpdate;
        public ReservationState Status;
        public string Email;
        public string Phone;
        public string ContactPreference;
        /// <summary>The pharmacy's last message to the patient (accept, reject, fulfil).</summary>
        public string Message;

        public bool IsActive { get { return Status == ReservationState.REQUESTED || Status == ReservationState.REQUESTED_WITHOUT_COMMITMENT || Status == ReservationState.ACCEPTED || Status == ReservationState.CANCELLATION_REQUESTED; } }
    }

    /// <summary>A pharmacy's profile: whether it takes reservations (ENABLED/DISABLED) and how to reach it (ANY, EMAIL, PHONE_NUMBER).</summary>
    public sealed class StoredProfile
    {
        public string ReservationFeature;
        public string CommunicationChannel;
    }

    /// <summary>A mandate (relation): the holder may act for the patient.</summary>
    public sealed class StoredMandate
    {
        public string PatientId;
        public string HolderId;
        /// <summary>GMH, PMH or RMH.</summary>
        public string HolderType;
        public string PatientFirstname;
        public string PatientLastname;
    }

    /// <summary>
    /// A refusal of the recipe service: answered inside the sealed result with this status code
    /// and messages (FR, NL, EN), which the back end's checkStatus turns into an
    /// IntegrationModuleException (or a validation exception for the expiration date codes).
    /// </summary>
    public sealed class RecipeRefusal : Exception
    {
        public RecipeRefusal(string code, string messageCode, string en, string nl, string fr) : base(en)
        {
            Code = code;
            MessageCode = messageCode;
            English = en;
            Dutch = nl;
            French = fr;
        }

        public string Code { get; }
        public string MessageCode { get; }
        public string English { get; }
        public string Dutch { get; }
        public string French { get; }
        /// <summary>For status refusals: the prescription's status and who gave it that status.</summary>
        public string PrescriptionStatus { get; private set; }
        public string StatusUpdater { get; private set; }

        internal RecipeRefusal WithStatus(StoredPrescription p)
        {
            PrescriptionStatus = p.Status.ToString();
            HistoryEntry changed = null;
            for (int i = 0; i < p.History.Count; i++)
                if (i == 0 || p.History[i].Status != p.History[i - 1].Status) changed = p.History[i];
            StatusUpdater = changed?.Who;
            return this;
        }

        public static RecipeRefusal UnknownRid(string rid)
        {
            return new RecipeRefusal("300", "error.rid.unknown", "Unknown prescription " + rid, "Onbekend voorschrift " + rid, "Prescription inconnue " + rid);
        }

        public static RecipeRefusal NotAllowed(string what)
        {
            return new RecipeRefusal("300", "error.not.authorized", "Not allowed: " + what, "Niet toegelaten: " + what, "Non autorisé : " + what);
        }

        public static RecipeRefusal Invalid(string what)
        {
            return new RecipeRefusal("300", "error.validation", "Invalid request: " + what, "Ongeldige aanvraag: " + what, "Demande invalide : " + what);
        }

        public static RecipeRefusal WrongStatus(StoredReservation r, string action)
        {
            string s = r.Status.ToString();
            return new RecipeRefusal("300", "error.reservation.status." + s.ToLowerInvariant(),
                "The reservation of " + r.Rid + " cannot be " + action + ": its status is " + s,
                "De reservatie van " + r.Rid + " kan niet " + action + " worden: de status is " + s,
                "La réservation de " + r.Rid + " ne peut pas être " + action + " : son statut est " + s);
        }

        public static RecipeRefusal WrongStatus(StoredPrescription p, string action)
        {
            string s = p.Status.ToString();
            return new RecipeRefusal("300", "error.status." + s.ToLowerInvariant(),
                "Prescription " + p.Rid + " cannot be " + action + ": its status is " + s,
                "Voorschrift " + p.Rid + " kan niet " + action + " worden: de status is " + s,
                "La prescription " + p.Rid + " ne peut pas être " + action + " : son statut est " + s).WithStatus(p);
        }
    }

    /// <summary>
    /// The recipe service's data, guarded by one lock (Sync). Rules:
    /// NotDelivered -> InProcess (an executor reads it or puts it in process) -> Delivered ->
    /// Archived; Delivered -> InProcess again by the executor that delivered it (undelivered);
    /// NotDelivered/InProcess -> Revoked (prescriber, the patient while not in process, the
    /// executor that has it in process); NotDelivered/InProcess past the expiration date ->
    /// Expired. Revoked, Expired and Archived are final; a prescription in process or delivered
    /// belongs to that one executor.
    /// </summary>
    public sealed class RecipeStore
    {
        private const string RidAlphabet = "0123456789ABCDEFGHJKLMNPQRSTVWXYZ";

        public readonly object Sync = new object();
        private readonly Dictionary<string, StoredPrescription> prescriptions = new Dictionary<string, StoredPrescription>();
        private readonly List<StoredFeedback> feedbacks = new List<StoredFeedback>();
        private readonly List<StoredNotification> notifications = new List<StoredNotification>();
        private readonly List<StoredReservation> reservations = new List<StoredReservation>();
        private readonly List<StoredMandate> mandates = new List<StoredMandate>();
        private readonly Dictionary<string, string> insurability = new Dictionary<string, string>();
        private readonly Dictionary<string, StoredProfile> profiles = new Dictionary<string, StoredProfile>();
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        private readonly Dictionary<string, string> validationProperties = new Dictionary<string, string>();

        public RecipeStore()
        {
            PageSize = 10;
        }

        /// <summary>Items per page of the list operations.</summary>
        public int PageSize { get; set; }

        public IEnumerable<StoredPrescription> Prescriptions { get { return prescriptions.Values; } }
        public List<StoredFeedback> Feedbacks { get { return feedbacks; } }
        public List<StoredNotification> Notifications { get { return notifications; } }
        public List<StoredReservation> Reservations { get { return reservations; } }
        public List<StoredMandate> Mandates { get { return mandates; } }
        /// <summary>What the insurability service (a host that can't be had) knows: the state of each patient's insurability by SSIN.</summary>
        public Dictionary<string, string> Insurability { get { return insurability; } }
        /// <summary>The profiles by pharmacy NIHII, as each pharmacy last set it.</summary>
        public Dictionary<string, StoredProfile> Profiles { get { return profiles; } }
        public IDictionary<string, string> ValidationProperties { get { return validationProperties; } }

        /// <summary>Adds a mandate: holderId may act for patientId (holder type GMH, PMH or RMH).</summary>
        public void AddMandate(string patientId, string holderId, string holderType, string patientFirstname, string patientLastname)
        {
            lock (Sync)
            {
                mandates.RemoveAll(m => m.PatientId == patientId && m.HolderId == holderId);
                mandates.Add(new StoredMandate
                {
                    PatientId = patientId,
                    HolderId = holderId,
                    HolderType = string.IsNullOrEmpty(holderType) ? "PMH" : holderType.ToUpperInvariant(),
                    PatientFirstname = patientFirstname,
                    PatientLastname = patientLastname,
                });
            }
        }

        /// <summary>Loads the validation properties served to prescribers from a Java .properties file.</summary>
        public void LoadValidationProperties(string file)
        {
            java.util.Properties props = new java.util.Properties();
            java.io.InputStream input = new java.io.FileInputStream(file);
            try
            {
                props.load(input);
            }
            finally
            {
                input.close();
            }
            lock (Sync)
            {
                validationProperties.Clear();
                for (java.util.Iterator it = props.keySet().iterator(); it.hasNext();)
                {
                    string key = (string)it.next();
                    validationProperties[key] = props.getProperty(key);
                }
            }
        }

        public bool HasMandate(string patientId, string holderId)
        {
            return mandates.Any(m => m.PatientId == patientId && m.HolderId == holderId);
        }

        // ------------------------------------------------------------------ prescriptions

        /// <summary>A new RID in the form RidValidator checks: "BE", the type (P0...), 8 characters.</summary>
        public string NewRid(string prescriptionType)
        {
            string prefix = prescriptionType != null && Regex.IsMatch(prescriptionType, "^[PKN][P0-9]$") ? prescriptionType : "P0";
            while (true)
            {
                byte[] random = Platform.Random(8);
                char[] tail = random.Select(b => RidAlphabet[b % RidAlphabet.Length]).ToArray();
                string rid = "BE" + prefix + new string(tail);
                if (!prescriptions.ContainsKey(rid)) return rid;
            }
        }

        public void Add(StoredPrescription p, string who)
        {
            prescriptions[p.Rid] = p;
            Record(p, who, "created");
        }

        /// <summary>The prescription, its status brought up to date (expiry); refused when unknown.</summary>
        public StoredPrescription Get(string rid)
        {
            if (string.IsNullOrWhiteSpace(rid)) throw RecipeRefusal.Invalid("no RID given");
            StoredPrescription p;
            if (!prescriptions.TryGetValue(rid.Trim(), out p)) throw RecipeRefusal.UnknownRid(rid);
            Refresh(p);
            return p;
        }

        /// <summary>Open prescriptions past their expiration date become Expired.</summary>
        public void Refresh(StoredPrescription p)
        {
            if (p.IsOpen && p.ExpirationDate < DateTime.Today)
            {
                p.Status = RxStatus.Expired;
                Record(p, "recipe", "expired");
            }
        }

        public IEnumerable<StoredPrescription> OfPatient(string patientId)
        {
            foreach (StoredPrescription p in prescriptions.Values.Where(x => x.PatientId == patientId).OrderBy(x => x.Created).ToList())
            {
                Refresh(p);
                yield return p;
            }
        }

        public void Record(StoredPrescription p, string who, string action)
        {
            p.History.Add(new HistoryEntry { When = DateTime.Now, Who = who, Action = action, Status = p.Status });
        }

        /// <summary>An executor takes the prescription in process (reading it or putting it in process).</summary>
        public void TakeInProcess(StoredPrescription p, string executorId, string action)
        {
            switch (p.Status)
            {
                case RxStatus.NotDelivered:
                    p.Status = RxStatus.InProcess;
                    p.ExecutorId = executorId;
                    Record(p, executorId, action);
                    return;
                case RxStatus.InProcess:
                    if (p.ExecutorId != executorId) throw InProcessElsewhere(p);
                    return;
                case RxStatus.Delivered:
                    if (p.ExecutorId != executorId) throw RecipeRefusal.WrongStatus(p, action);
                    return;
                default:
                    throw RecipeRefusal.WrongStatus(p, action);
            }
        }

        public static RecipeRefusal InProcessElsewhere(StoredPrescription p)
        {
            return new RecipeRefusal("300", "error.status.inprocess.other",
                "Prescription " + p.Rid + " is in process at another pharmacy",
                "Voorschrift " + p.Rid + " is in behandeling bij een andere apotheek",
                "La prescription " + p.Rid + " est en cours de traitement dans une autre pharmacie").WithStatus(p);
        }

        public void Deliver(StoredPrescription p, string executorId)
        {
            if (p.Status == RxStatus.InProcess && p.ExecutorId != executorId) throw InProcessElsewhere(p);
            if (p.Status != RxStatus.NotDelivered && p.Status != RxStatus.InProcess) throw RecipeRefusal.WrongStatus(p, "delivered");
            p.Status = RxStatus.Delivered;
            p.ExecutorId = executorId;
            Record(p, executorId, "delivered");
            foreach (StoredReservation r in reservations.Where(r => r.Rid == p.Rid && r.IsActive))
            {
                r.Status = r.ExecutorId == executorId ? ReservationState.FULFILLED : ReservationState.CANCELLED;
                r.LastUpdate = DateTime.Now;
            }
        }

        public void Undeliver(StoredPrescription p, string executorId)
        {
            if (p.Status != RxStatus.Delivered) throw RecipeRefusal.WrongStatus(p, "marked as undelivered");
            if (p.ExecutorId != executorId) throw RecipeRefusal.NotAllowed("prescription " + p.Rid + " was delivered by another pharmacy");
            p.Status = RxStatus.InProcess;
            Record(p, executorId, "undelivered");
        }

        public void Archive(StoredPrescription p, string executorId)
        {
            if (p.Status != RxStatus.Delivered) throw RecipeRefusal.WrongStatus(p, "archived");
            if (p.ExecutorId != executorId) throw RecipeRefusal.NotAllowed("prescription " + p.Rid + " was delivered by another pharmacy");
            p.Status = RxStatus.Archived;
            Record(p, executorId, "archived");
        }

        public void Revoke(StoredPrescription p, string who, string reason)
        {
            if (!p.IsOpen) throw RecipeRefusal.WrongStatus(p, "revoked");
            if (string.IsNullOrWhiteSpace(reason)) throw RecipeRefusal.Invalid("a revocation needs a reason");
            p.Status = RxStatus.Revoked;
            p.RevokeReason = reason;
            Record(p, who, "revoked (" + reason + ")");
            foreach (StoredReservation r in reservations.Where(r => r.Rid == p.Rid && r.IsActive))
            {
                r.Status = ReservationState.CANCELLED;
                r.LastUpdate = DateTime.Now;
            }
        }

        /// <summary>The prescription's reservation (the last one made); refused when it has none.</summary>
        public StoredReservation ReservationOf(string rid)
        {
            StoredPrescription p = Get(rid);
            StoredReservation r = reservations.LastOrDefault(x => x.Rid == p.Rid);
            if (r == null) throw RecipeRefusal.Invalid("the prescription " + p.Rid + " has no reservation");
            return r;
        }

        /// <summary>Moves the reservation to the status when it is in one of the statuses it may come from.</summary>
        public void Move(StoredReservation r, string who, string action, ReservationState to, params ReservationState[] from)
        {
            if (!from.Contains(r.Status)) throw RecipeRefusal.WrongStatus(r, action);
            r.Status = to;
            r.LastUpdate = DateTime.Now;
            Record(Get(r.Rid), who, "reservation " + action);
        }

        /// <summary>Whether a pharmacy may see the prescription in the patient's lists (the patient's vision).</summary>
        public static bool VisibleToExecutor(StoredPrescription p, string executorId)
        {
            string v = p.Vision;
            if (string.IsNullOrWhiteSpace(v) || v.Equals("null", StringComparison.OrdinalIgnoreCase)) return true;
            if (v.Equals("locked", StringComparison.OrdinalIgnoreCase)) return p.ExecutorId == executorId;
            const string suffix = "-PHARMACY.NIHII";
            if (v.EndsWith(suffix, StringComparison.Ordinal))
            {
                string nihii = v.Substring(0, v.Length - suffix.Length);
                return SameNihii(nihii, executorId) || p.ExecutorId == executorId;
            }
            return true;
        }

        /// <summary>Whether a prescriber other than the author sees it (the vision for other prescribers).</summary>
        public static bool VisibleToPrescriber(StoredPrescription p, string prescriberId)
        {
            if (p.PrescriberId == prescriberId) return true;
            string v = p.VisionOtherPrescribers;
            return string.IsNullOrEmpty(v) || v == "OPEN";
        }

        /// <summary>NIHII numbers compared on their first 8 digits (the 11-digit form adds a qualification).</summary>
        public static bool SameNihii(string a, string b)
        {
            if (a == null || b == null) return false;
            a = a.Trim();
            b = b.Trim();
            if (a == b) return true;
            return a.Length >= 8 && b.Length >= 8 && a.Substring(0, 8) == b.Substring(0, 8);
        }

        // ------------------------------------------------------------------ paging and sessions

        /// <summary>One page (page number from 0) of the items, and whether more follow.</summary>
        public List<T> Page<T>(IEnumerable<T> all, be.recipe.services.core.Page page, out bool hasMore)
        {
            List<T> list = all.ToList();
            int number = 0;
            if (page != null && page.getPageNumber() != null) number = Math.Max(0, page.getPageNumber().intValue());
            int size = Math.Max(1, PageSize);
            hasMore = (long)(number + 1) * size < list.Count;
            return list.Skip(number * size).Take(size).ToList();
        }

        /// <summary>The items of the page's month and year when the page names them (0 = any).</summary>
        public static IEnumerable<StoredPrescription> InMonth(IEnumerable<StoredPrescription> all, be.recipe.services.core.Page page)
        {
            if (page == null) return all;
            int month = page.getMonth(), year = page.getYear();
            return all.Where(p => (month <= 0 || p.Created.Month == month) && (year <= 0 || p.Created.Year == year));
        }

        /// <summary>
        /// The session of a listing: kept when the caller sends back the one issued to it for the
        /// same subject, else a new one. Sessions are opaque bytes to the caller.
        /// </summary>
        public byte[] Session(byte[] sent, string caller, string subject)
        {
            string owner = caller + "|" + subject;
            if (sent != null && sent.Length > 0)
            {
                string key = Convert.ToBase64String(sent);
                string known;
                if (sessions.TryGetValue(key, out known) && known == owner) return sent;
            }
            byte[] fresh = Platform.Random(16);
            sessions[Convert.ToBase64String(fresh)] = owner;
            return fresh;
        }

        // ------------------------------------------------------------------ dates

        /// <summary>An expiration date "yyyy-MM-dd"; refused when missing, unreadable, passed or more than a year ahead.</summary>
        public static DateTime ParseExpiration(string text)
        {
            DateTime date;
            if (string.IsNullOrWhiteSpace(text)) throw new RecipeRefusal("300", "error.validation.expirationdate1", "The expiration date is missing", "De vervaldatum ontbreekt", "La date d'expiration manque");
            if (!DateTime.TryParseExact(text.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                throw new RecipeRefusal("300", "error.validation.expirationdate4", "The expiration date " + text + " is not of the form yyyy-MM-dd", "De vervaldatum " + text + " heeft niet de vorm yyyy-MM-dd", "La date d'expiration " + text + " n'a pas la forme yyyy-MM-dd");
            }
            if (date < DateTime.Today)
            {
                throw new RecipeRefusal("300", "error.validation.expirationdate3", "The expiration date " + text + " has already passed", "De vervaldatum " + text + " is al voorbij", "La date d'expiration " + text + " est déjà passée");
            }
            DateTime last = DateTime.Today.AddYears(1).AddDays(-1);
            if (date > last)
            {
                // The back end reads the last valid date at characters 51-61 of the English message.
                string en = "The expiration date is too far in the future. Last: ".PadRight(51).Substring(0, 51) + last.ToString("yyyy-MM-dd");
                throw new RecipeRefusal("300", "error.validation.expirationdate2", en,
                    "De vervaldatum ligt te ver in de toekomst, uiterlijk " + last.ToString("yyyy-MM-dd"),
                    "La date d'expiration est trop lointaine, au plus tard " + last.ToString("yyyy-MM-dd"));
            }
            return date;
        }

        public static java.util.Calendar Calendar(DateTime time)
        {
            java.util.Calendar c = java.util.Calendar.getInstance();
            c.setTimeInMillis((long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
            return c;
        }

        public static DateTime FromCalendar(java.util.Calendar c)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(c.getTimeInMillis()).ToLocalTime();
        }
    }

    /// <summary>Console log of the server.</summary>
    public static class Log
    {
        public static bool Quiet { get; set; }

        public static void Info(string message)
        {
            if (!Quiet) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
        }
    }
}
