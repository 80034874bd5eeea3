/*
 * Answers executor calls with results built locally rather than from any service response.
 * getPrescription and listNotifications read their payload from a classpath resource named by a
 * property, or else from an embedded Base64 string that is decoded and decompressed. The mark and
 * revoke operations only log, and init, createFeedback and gs do nothing. The static initializer
 * calls the base class's go() and creates the logger before any instance exists. The constructor
 * installs a PropertyHandler, which both payload-building methods consult on every call, and
 * compressedB64toString is the shared decoding path for the embedded strings.
 */
using be.business.connector.core.utils;
using be.business.connector.recipe.executor.domain;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using org.apache.log4j;
using org.bouncycastle.util.encoders;
using System.Runtime.CompilerServices;

namespace be.business.connector.recipe.executor.mock
{
    /// <summary>
    /// Overrides the base module's executor operations with local behavior; any base member not
    /// overridden here keeps its inherited behavior.
    /// </summary>
    public class ExecutorIntegrationModuleV3Mock : ExecutorIntegrationModuleV3Impl
    {
        /// <summary>
        /// Shared by every logging method below; it is assigned once in the static constructor, so
        /// it is set before any instance method can run.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger LOG;

        /// <summary>
        /// Turns b's bytes into binary with Base64.decode, then runs IOUtils.decompress on them and
        /// builds a string with the platform default charset. If decompress throws IOException, the
        /// stack trace is printed and the string is built from the still-compressed decoded bytes
        /// instead.
        /// </summary>
        [LineNumberTable(new byte[] { 73, 38, 166, 121, 99, 134 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string compressedB64toString(string b)
        {
            byte[] content = Base64.decode(String.instancehelper_getBytes(b));
            try
            {
                content = IOUtils.decompress(content);
            }
            catch (IOException _ex)
            {
                IOException e = ByteCodeHelper.MapException<IOException>(_ex, ByteCodeHelper.MapFlags.NoRemapping);
                ((Exception)e).printStackTrace();
            }
            return String.newhelper(content);
        }

        /// <summary>
        /// Has an empty body; calling it only forces the static constructor to run if it has not
        /// run yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void gs()
        {
        }

        /// <summary>
        /// Runs once, before the first use of the type: the base class's static go() is called
        /// first, and the logger is created after it.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 137, 101, 143 })]
        static ExecutorIntegrationModuleV3Mock()
        {
            ExecutorIntegrationModuleV3Impl.go();
            LOG = Logger.getLogger(ClassLiteral<ExecutorIntegrationModuleV3Mock>.Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 173, 104, 109 })]
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        public ExecutorIntegrationModuleV3Mock()
        {
            // The handler installed here is the one getPrescription and listNotifications query
            // through hasProperty and getProperty on each call, so it decides whether MOCK_PRESC
            // and MOCK_NOTIF come from resources or from the embedded constants.
            setPropertyHandler(new PropertyHandler());
        }

        /// <summary>
        /// Builds a new result on every call; rid is only logged, and every identifier in the
        /// result is either fixed or freshly generated.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 191, 159, 0, 37, 129, 107, 127, 0, 107, 107, 107, 107, 63, 11, 133, 127, 0, 112, 144, 149, 127, 15, 129, 53, 37, 183, 99, 102, 113, 103, 135, 98, 114, 104, 136 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        public override GetPrescriptionForExecutorResult getPrescription(string rid)
        {
            LOG.info((object)new StringBuilder("GetPrescriptionForExecutorResult : ").append(rid).toString());
            GetPrescriptionForExecutorResult Object = new GetPrescriptionForExecutorResult();
            Object.setCreationDate(Calendar.getInstance());
            // Stripping the hyphens from a random UUID leaves 32 hex characters, so each call gets
            // a different key id.
            Object.setEncryptionKeyId(String.instancehelper_replaceAll(UUID.randomUUID().toString(), "-", ""));
            Object.setPatientId("84071230581l");
            Object.setPrescriberId("12659389004l");
            Object.setPrescriptionType("P0");
            // The returned rid is "BEP0" plus the first 8 hex characters of a new UUID, for
            // example UUID 123e4567-e89b-... gives "BEP0123e4567", 12 characters in all, unrelated
            // to the rid argument.
            Object.setRid(new StringBuilder("BEP0").append(String.instancehelper_substring(String.instancehelper_replaceAll(UUID.randomUUID().toString(), "-", ""), 0, 8)).toString());
            Object.setTimestampingId(String.instancehelper_replaceAll(UUID.randomUUID().toString(), "-", ""));
            Object.setEncryptionKey(String.instancehelper_getBytes("fake key"));
            // At first this is the still-encoded text of MOCK_PRESC; both fallback branches below
            // overwrite it, but it stays as is when the resource loads.
            Object.setSealedContent(String.instancehelper_getBytes(ExecutorIntegrationModuleV3Mock.MOCK_PRESC));
            // The MOCK_PRESC property, when present, names a classpath resource whose bytes become
            // the prescription.
            if (getPropertyHandler().hasProperty("MOCK_PRESC"))
            {
                try
                {
                    LOG.info((object)new StringBuilder("Loading prescription from ").append(getPropertyHandler().getProperty("MOCK_PRESC")).toString());
                    // On success, only the prescription comes from the resource; the sealed
                    // content keeps the encoded constant set above.
                    Object.setPrescription(IOUtils.getBytes(IOUtils.getResourceAsStream(getPropertyHandler().getProperty("MOCK_PRESC"))));
                }
                catch (IOException _ex)
                {
                    IOException io = ByteCodeHelper.MapException<IOException>(_ex, ByteCodeHelper.MapFlags.NoRemapping);
                    ((Exception)io).printStackTrace();
                    // If reading the resource throws IOException, the decoded constant is used,
                    // and the same array is given to both sealed content and prescription.
                    byte[] content = String.instancehelper_getBytes(compressedB64toString(ExecutorIntegrationModuleV3Mock.MOCK_PRESC));
                    Object.setSealedContent(content);
                    Object.setPrescription(content);
                }
            }
            else
            {
                // With no property set, both fields receive the decoded embedded constant.
                byte[] content = String.instancehelper_getBytes(compressedB64toString(ExecutorIntegrationModuleV3Mock.MOCK_PRESC));
                Object.setSealedContent(content);
                Object.setPrescription(content);
            }
            return Object;
        }

        /// <summary>
        /// readFlag only appears in the log line; it does not filter or change the returned items.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 121, 162, 159, 0, 98, 149, 159, 15, 53, 152, 99, 102, 145, 98, 177, 103, 101, 108, 104, 108, 108, 234, 59, 236, 71 })]
        [Signature("(Z)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        public override List listNotifications(bool readFlag)
        {
            LOG.info((object)new StringBuilder("listNotifications : ").append(readFlag).toString());
            byte[] content;
            // Chooses the payload the same way getPrescription does: the resource named by
            // MOCK_NOTIF, or the decoded MOCK_NOTIF constant when the property is absent or the
            // read throws IOException.
            if (getPropertyHandler().hasProperty("MOCK_NOTIF"))
            {
                try
                {
                    LOG.info((object)new StringBuilder("Loading prescription from ").append(getPropertyHandler().getProperty("MOCK_NOTIF")).toString());
                    content = IOUtils.getBytes(IOUtils.getResourceAsStream(getPropertyHandler().getProperty("MOCK_NOTIF")));
                }
                catch (IOException _ex)
                {
                    IOException e = ByteCodeHelper.MapException<IOException>(_ex, ByteCodeHelper.MapFlags.NoRemapping);
                    ((Exception)e).printStackTrace();
                    content = String.instancehelper_getBytes(compressedB64toString(ExecutorIntegrationModuleV3Mock.MOCK_NOTIF));
                }
            }
            else
            {
                content = String.instancehelper_getBytes(compressedB64toString(ExecutorIntegrationModuleV3Mock.MOCK_NOTIF));
            }
            // The list always holds exactly 10 items, and each is given the same content value
            // chosen above.
            ArrayList ArrayList = new ArrayList();
            for (int i = 0; i < 10; i++)
            {
                // Each item wraps a newly created
                // be.recipe.services.executor.ListNotificationsItem.
                ListNotificationsItem listNotificationsItem = new ListNotificationsItem(new global::be.recipe.services.executor.ListNotificationsItem());
                listNotificationsItem.setContent(content);
                listNotificationsItem.setSentBy("12659389004l");
                // A new Date is taken for each item, so the sent dates are the moments of creation
                // within the loop.
                listNotificationsItem.setSentDate(new java.util.Date());
                ((AbstractList)ArrayList).add((object)listNotificationsItem);
            }
            return ArrayList;
        }

        /// <summary>
        /// Has no effect beyond logging rid; nothing is stored, so later calls do not reflect it.
        /// </summary>
        [LineNumberTable(new byte[] { 86, 127, 2 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        public override void markAsArchived(string rid)
        {
            LOG.info((object)new StringBuilder("markAsArchived : ").append(rid).toString());
        }

        /// <summary>
        /// Only logs rid; the delivery state is not recorded anywhere.
        /// </summary>
        [LineNumberTable(new byte[] { 92, 127, 2 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        public override void markAsDelivered(string rid)
        {
            LOG.info((object)new StringBuilder("markAsDelivered : ").append(rid).toString());
        }

        /// <summary>
        /// Only logs rid, like markAsDelivered.
        /// </summary>
        [LineNumberTable(new byte[] { 98, 127, 2 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        public override void markAsUndelivered(string rid)
        {
            LOG.info((object)new StringBuilder("markAsUndelivered : ").append(rid).toString());
        }

        /// <summary>
        /// Only rid is logged; reason is accepted but neither logged nor used.
        /// </summary>
        [LineNumberTable(new byte[] { 105, 127, 2 })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        public override void revokePrescription(string rid, string reason)
        {
            LOG.info((object)new StringBuilder("revoked : ").append(rid).toString());
        }

        /// <summary>
        /// An empty override, so calling init on this type does nothing.
        /// </summary>
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        protected internal override void init()
        {
        }

        /// <summary>
        /// All three arguments are discarded; no feedback is sent or stored.
        /// </summary>
        [Throws("be.business.connector.core.exceptions.IntegrationModuleException")]
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText)
        {
        }

        /// <summary>
        /// Encoded and compressed notification payload, decoded by compressedB64toString whenever
        /// listNotifications does not load the MOCK_NOTIF resource.
        /// </summary>
        private const string MOCK_NOTIF = "H4sIAAAAAAAAAO1YTVPjOBA9w69w5byO5XwwhBKhXEmGyRAC5RiWOSq2iLXjr5VkEvbXb8uObTmB2Z2t3cNWATlEcre6X/fTawO+2sWR8UK5YGly2bG7qGPQxE8DlmwuO/PVnXl+PhyZdudqfIqTVLJn5hMJtgb4JeKyE0qZXViWoPyF+VR0OfVZRrtr2jFOTwqbi51gtd12u+1u+92Ub6weQrb1dLtY+SGNickSIUnil36CXYhie5GW4X4QyNDT6u5E0BmfGgaWdCfHMmTCgA9pGWGreKisvsc05DEVgmzo+PQEh5QElMO3E6zSCQgP1OIE+4GxuuxMpubKc5ZTx512jNVjWbAxIOnZPTTEll9YY0v3xaxwnU/Nm9vZF7f0Gyi/Tzb6ZJ8ju2v3+gNssdI8IJKqI0cmOjN7PWwVG+qJZDEdo7ML1L9ACECoZZEpTfZJAwA/I1y+Fgst9JfJveN637Skq+BVXB3jsXUGDMnCV8F8RpIKJ7g8My5kQiCRxzTl2GrW++ckZtFrsQF95uw3oBpYNbtF0paWNRSvhoOLJjOayJ8EZ3fPBvDbhQ9Cg5+BSHhMfCbkWxitY1CuStCkfwWphQMT/3uSbiMabOIaWp2YM7lZ3v26mE2vb2dLT8svTSjnqsYVyY6OgaAVffFzGlVFfIt/ZZVqzmVwL+pUavt7x5u3c+j3UN9Gtj3qN7zROPCVKnK0OaBXa5qvUyaOi7VmXIYVzasrAEF6JuqbNmquAEBs2wL3d4etXc2etJRjEtG6mYpcpT0mQcDh3h86O9OpO1uttAPCNKYaG/w0TyTfc1BznNw9LD1XJ9Rad7NafvgPlo3P0ACoqb7tT2ZAF/fu4QmMWc1yITmlcuzm1AhyA06BjxKYYrc0CdMc7kwer6HhZ0ACbVmC1rBiS+s1lpwkgvhKFA96/y5XNMie6yxXzsSb3y31e1TeIZpLkNsog8A+Z1mpu1Ub3tW4d0UOGpbLMOUVZF0JfigFPe3n6uqq0YJ/onc62T/P3ZW3dG5nR6rX4vzCqa3arG9rhOpSAxAz4adxFlGoiuQ5EEnb2Bu8kIipsgW1RbNTqiWIAYzxQ7U87Ozb8jhzpvPltWYGhCNSCY1GaiZpfNSC95mjB5h7s1v9ltKgHs5Nsf00kZUsqXVjVW1pJ07dh2tzsrzZnzoajTpjZPeHA/tcO7MkfUCLNnj0hewMEmcG+mUYR8C2+lFtrQgMObSjHoa9B80ApXSaq/BYwBJplB+AKq7gW2cWNz3ZyFCLEsDcAAEboy68XFSL5nGeMNkstaQelnNdthU0LQHIoOVZykkrNOZpLum7eEGlvJkOlIG2kTgXfh4RfoC2dRS2jpqotFHvM47YM/Vf/ahxqqMv5p9nk2+TxUxDR4KYJTCyuaK+Th/r8CD8e04SWWurVmD7sLzYatsCiWuy/z3e9/493qvXVWNx2aEJKJMmqEb6bDh5Mf5ZYgwRijdGf2f7JBOgqK8wMDgIgDE0YCGqt963aq6hK18i9rpR3Ah9QvwnE2MdEfh8TIeP6fAxHT6mw8d0+L9OBxCx/V+d2Gr/YwVb+v9fxqd/AsXSGAp3EgAA";

        /// <summary>
        /// Encoded and compressed prescription payload; getPrescription uses its raw text as the
        /// initial sealed content and its decoded form whenever the resource is not loaded.
        /// </summary>
        private const string MOCK_PRESC = "H4sIAAAAAAAAAO1a33OiSBB+vq3a/2GKe7l9QMAfK6ZItiw1CbXGpNRcbR7HYdS5hYGF0Zj//hqMgFFQ2OT2sokvEez+prun5/uGIcaXlWOjJfUD5vJTSauoEqKcuBbjs1Ppdnwu6xIKBOYWtl1OTyXuSujL2ccPxneHzn2HBgGeUQQgPDiV5kJ4J4pyf39foXOKbTGvTGfusjKhyhrDtwIlclQCMqcOVpaahD5+iNxPYNwtiPtaxfVnSlVVNUWtK2AEFn8m9quAZdp/u+qPohFkxsOhCZUg6D/Q48eA6Czqwy209TE2Ye78krIhFhqdSp2uPBq3B932sCuh0d9h7TTprKpqqvpZ1QyF7GIYSia8wSJQsyt/vepdDjeIqnSm1T83G6oGsPUKpNaKvrbU9cdQWCZW/7rT7gNQP4Id9jrmTS+Fq1ON1CmuyzW92pDrOq3LE0KqE51ga4qbWG8196IDvoUFjTKVVV0Oc41u7DEUzKFnautEVU/CWKPLPWYB5fsmI2UxJx72xUOOyW4hLzs37eH4bn8pM1LbQYvnehfNg0XjzR8CRhjme+d7Dx7HUIKuX0HdBfmOui7HtmUo0d2c9JXs/KGnsqpn+JQwj1EuXr606/Z6hqrCCvYWE5uRNX8UquswzFemP1nPfVUDj6eEYUxdO6Pu2Ws5a0V5WByapxj0pj02e4Nxeik3Wy21VW9pWu3ADBhT5gciKs+5T6Hzkus8J+ww+yGyQuc24yIQoAXgnNzP8Z4wX8wzGGLHOLLTWrWaDOxSrWVSS+ygHAMPDLMq1Jej3rdUfR1s0wONGC7DfUMYSvbUGsLHPMBEgPQeNfPHttNuPuNhezBqd8bm9SAlVt4c+w4mdCEYwbbn04D4zAvDOZTtsQqQpHqUEsTmeCHmbp4ixJbH01fs8qwKEaM+s1LEuKUUI/bOYbrE5mC1DRYQ1/FsCpMs/AUshtSNXLcltlnYG1bsl9zJcaQrj/k47MRNp9U2nfbkpzxlA8qGbWwhZSu6xGKEZPp77a45uEgvs+MXVhKQoE6pni6bwG4i5rh3lcrCoRawRIEcEkSXi3xxy3SNBmU8JCfXWpDjMAwWjmdRK06lO7y9kDuDr+t0qmFd1JqmN7VwixsbFwOPVmAbHouwQNe+G6Caiv4in+CPM0MJ7JELdWcYpVTqG+fiJTdsNqXkgdjFok3apW+e9zp3nX76GeOx8yfhTqNYzyhlwjF+LDAXrJAaxL4WbPtA6MMFs/laJN4SQxtTn/5YwDNtqXhBVJgbtkipdFMTd9Mbmtdds2NuaVa34IzFuEq5wGA3WaIasBF5WI9XJtSEH9p36yqkCkCXlIN6FG7cMhEZnhu4tjsr1QiCrgSCh3xuA9uvYG8F14UiLjA48NpxwvR8AlZ9nQL2gtKlqXpD1xuFpWtnkLWEEXgM8aD8l1fohvIps+1Ix2CyreViaN4qjl0I+a3I3rvwxfGWEb5ydLfFdNWVYiGt2kNL1/WRRZGDsS3YPzArnd+OAw8d6+wg/T84MHJ8SR5sNpuaXpoHnzKhyYMF7Oaxn8WFBcHfDhm+s+Em3v+ODde+25s/oMTmIyPOqUCBjT3Kfzs2LH8094vZsBwXHkuGjWar0foJMtwaKqKskcd8l7s2JuF5P+pVLiobOnRmJZ45k2HeEDW+c+Mm3td2RBJhvB+T5B+TOK7/Go9JFOsXy+L6jfL+1xMQ2t43gzD5m3fOhpL+/5uzfwEC3nENxyMAAA==";
    }
}
