using System;
using System.IO;
using System.Text;
using StandIn.Server;
using be.business.connector.common;
using be.business.connector.core.draratro.services;
using be.business.connector.session;
using be.draratro.technicalconnector.session;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Support
{
    /// <summary>
    /// One stand-in server for the test run (in process, on a free port), the config files of the
    /// three roles pointing at it, and a fallback session per role, made the way the program makes
    /// them (ApplicationConfig.initialize, then SessionUtil.createSession).
    /// </summary>
    public static class StandInEnv
    {
        public const string DoctorSsin = "71010112384", DoctorNihii = "10000000001";
        public const string PharmacistSsin = "72020212382", Pharmacy = "12345678";
        public const string OtherPharmacistSsin = "83030312396", OtherPharmacy = "87654321";
        public const string Patient = "85073003328";

        /// <summary>
        /// Serializes first-time setup, so concurrent first reads make one server and one folder.
        /// </summary>
        private static readonly object Gate = new object();
        private static StandInServer server;
        private static string dir;

        public static StandInServer Server
        {
            get
            {
                lock (Gate)
                {
                    // Order matters here: the server must be started before WriteConfigs, because
                    // Config reads server.Endpoints, and dir must exist before any file is written
                    // into it.
                    if (server == null)
                    {
                        server = new StandInServer(StandInServer.FreePort()).Start();
                        dir = Path.Combine(Path.GetTempPath(), "standin-tests-" + Guid.NewGuid().ToString("N"));
                        Directory.CreateDirectory(dir);
                        // Written so that ValidationFile names a file that exists when it is
                        // passed to initialize.
                        File.WriteAllText(Path.Combine(dir, "validation.properties"), "");
                        WriteConfigs();
                        // Registered once, at first creation, so the server is stopped when the
                        // test process exits.
                        AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Stop();
                    }
                    return server;
                }
            }
        }

        /// <summary>The config file of a role: "doctor", "pharmacy", "pharmacy2" or "patient".</summary>
        public static string ConfigFile(string role)
        {
            // Reading Server forces setup so that dir is set; otherwise Path.Combine would get a
            // null dir and throw.
            var unused = Server;
            return Path.Combine(dir, role + ".properties");
        }

        /// <summary>
        /// Does not trigger setup itself; read before Server has been touched, dir is null and
        /// Path.Combine throws. In As it is read after ConfigFile, so dir is set by then.
        /// </summary>
        public static string ValidationFile => Path.Combine(dir, "validation.properties");

        public static void AsDoctor() => As("doctor", DoctorSsin);
        public static void AsPharmacy() => As("pharmacy", PharmacistSsin);
        public static void AsOtherPharmacy() => As("pharmacy2", OtherPharmacistSsin);
        public static void AsPatient() => As("patient", Patient);

        /// <summary>Loads the role's config and opens a fallback session for it.</summary>
        public static void As(string role, string inss)
        {
            string config = ConfigFile(role);
            // Runs before the config is reloaded, on every role switch.
            KgssServiceImpl.getInstance().clear();
            ApplicationConfig.getInstance().initialize(config, ValidationFile);
            // The same file is loaded a second time as java.util.Properties, because createSession
            // takes a properties object rather than a path.
            var props = new java.util.Properties();
            var input = new java.io.FileInputStream(config);
            props.load(input);
            input.close();
            SessionUtil.createSession(SessionType.FALLBACK_SESSION, props, inss, "secret");
        }

        /// <summary>A KMEHR prescription for the patient, expiring on the given date (yyyy-MM-dd).</summary>
        public static byte[] Kmehr(string expiration, string item = "Paracetamol 500 mg")
        {
            // The patient id is always the Patient constant; expiration and item are inserted
            // exactly as given, with no format check.
            return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><kmehrmessage><header><standard><cd>20161201</cd></standard></header><folder><patient><id>" + Patient + "</id></patient><transaction><expirationdate>" + expiration + "</expirationdate><item>" + item + "</item></transaction></folder></kmehrmessage>");
        }

        /// <summary>
        /// Recomputed on each read as two months after today, e.g. a day in March gives the same
        /// day in May.
        /// </summary>
        public static string Expiration => DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd");

        /// <summary>A new prescription for the patient, created by the doctor; the doctor's session stays open.</summary>
        public static string CreatePrescription(bool feedbackRequested = true)
        {
            AsDoctor();
            var prescriber = new be.business.connector.recipe.prescriber.PrescriberIntegrationModuleV4Impl();
            // Expiration is read twice, once inside the message and once as the last argument.
            return prescriber.createPrescription(feedbackRequested, Patient, Kmehr(Expiration), "P0", null, Expiration);
        }

        private static void WriteConfigs()
        {
            const string ident = "urn:be:belvilio:identification-namespace", cert = "urn:be:belvilio:certified-namespace:draratro";
            const string ssin = ident + ",urn:be:belvilio:person:ssin";
            const string doctorNihii = "urn:be:belvilio:person:ssin:draratro:1.0:doctor:nihii11";
            const string pharmacyNihii = "urn:be:belvilio:draratro:1.0:pharmacy:nihii-number";
            // Each samlattribute line holds three comma-separated parts ending in the value, while
            // each designator line holds two, with no value.
            Config("doctor", "user.inss=" + DoctorSsin + "\nuser.nihii=" + DoctorNihii + "\n" +
                "sessionmanager.samlattribute.1=" + ident + "," + doctorNihii + "," + DoctorNihii + "\n" +
                "sessionmanager.samlattributedesignator.1=" + ssin + "\n" +
                "sessionmanager.samlattributedesignator.2=" + ident + "," + doctorNihii + "\n" +
                "sessionmanager.samlattributedesignator.3=" + cert + "," + doctorNihii + "\n");
            // Each row is role, SSIN and pharmacy number; both pharmacy files get the same four
            // designators and differ only in user.inss and the attribute value.
            foreach (var p in new[] { new[] { "pharmacy", PharmacistSsin, Pharmacy }, new[] { "pharmacy2", OtherPharmacistSsin, OtherPharmacy } })
                Config(p[0], "user.inss=" + p[1] + "\n" +
                    "sessionmanager.samlattribute.1=" + ident + "," + pharmacyNihii + "," + p[2] + "\n" +
                    "sessionmanager.samlattributedesignator.1=" + ssin + "\n" +
                    "sessionmanager.samlattributedesignator.2=" + cert + "," + pharmacyNihii + "\n" +
                    "sessionmanager.samlattributedesignator.3=" + cert + "," + pharmacyNihii + ":recognisedpharmacy:boolean\n" +
                    "sessionmanager.samlattributedesignator.4=" + cert + "," + pharmacyNihii + ":person:ssin:draratro:1.0:pharmacy-holder:boolean\n");
            // The patient file has no samlattribute lines, only the SSIN designator.
            Config("patient", "user.inss=" + Patient + "\n" + "sessionmanager.samlattributedesignator.1=" + ssin + "\n");
        }

        private static void Config(string role, string extra)
        {
            var sb = new StringBuilder();
            // Endpoints come first, one key=value per line; every role file then gets the same
            // keystore and reservations paths under dir, which are not created here, followed by
            // the role-specific lines.
            foreach (var e in server.Endpoints) sb.Append(e.Key).Append('=').Append(e.Value).Append('\n');
            sb.Append("sessionmanager.keystore.dir=" + Path.Combine(dir, "keys") + "\n");
            sb.Append("reservations.folder=" + Path.Combine(dir, "reservations") + "\n");
            sb.Append(extra);
            File.WriteAllText(Path.Combine(dir, role + ".properties"), sb.ToString());
        }
    }
}
