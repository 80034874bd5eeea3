using be.business.connector.core.exceptions;
using be.business.connector.core.draratro.services;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.patient;
using java.lang;
using java.util;
using java.util.concurrent;
using org.apache.commons.collections;
using org.apache.commons.lang3;
using org.slf4j;
using System.Collections.Generic;

namespace be.business.connector.recipe.patient.utils
{
    public class PatientDecryptionUtils
    {
        private static readonly Logger LOG = LoggerFactory.getLogger(typeof(PatientDecryptionUtils));

        private ETKHelper etkHelper;

        public PatientDecryptionUtils(PropertyHandler propertyHandler, EncryptionUtils encryptionUtils)
        {
            etkHelper = new ETKHelper(propertyHandler, encryptionUtils);
        }

        public virtual ListPatientPrescriptionsResult decryptPrescriptions(ListPatientPrescriptionsResult listPatientPrescriptionsResult)
        {
            // A null result or one with no prescriptions is returned as the same instance, with no
            // token lookup and no threads started.
            if (listPatientPrescriptionsResult == null || (listPatientPrescriptionsResult != null && CollectionUtils.isEmpty(listPatientPrescriptionsResult.getPrescriptions())))
            {
                return listPatientPrescriptionsResult;
            }
            return doDecryptions(listPatientPrescriptionsResult);
        }

        private ListPatientPrescriptionsResult doDecryptions(ListPatientPrescriptionsResult result)
        {
            // The thread count bounds how many decryptions run at once and is also the number of
            // permits the final wait must collect.
            int threadNumber = PropertyHandler.getInstance().getIntegerProperty("decryption.thread.number", "50").intValue();
            Semaphore semaphore = new Semaphore(threadNumber, true);
            Dictionary<GetOpenPrescriptionForPatient, PatientPrescriptionDecryptorThread> decryptors = new Dictionary<GetOpenPrescriptionForPatient, PatientPrescriptionDecryptorThread>();
            // Only the first token of each list is used, and its encoded bytes go by reference to
            // every decryptor thread.
            byte[] systemEtk = ((EncryptionToken)etkHelper.getSystemETK().get(0)).getEncoded();
            byte[] kgssEtk = ((EncryptionToken)etkHelper.getKGSS_ETK().get(0)).getEncoded();
            Iterator iterator = result.getPrescriptions().iterator();
            while (iterator.hasNext())
            {
                GetOpenPrescriptionForPatient p = (GetOpenPrescriptionForPatient)iterator.next();
                // Prescriptions without an encrypted payload get no decryptor and are left out of
                // the returned result.
                if (p.getPrescription() != null)
                {
                    var newPresc = new PatientPrescriptionDecryptorThread(semaphore, p, systemEtk, kgssEtk);
                    // The map is keyed by the prescription object, so an entry equal to an earlier
                    // one replaces that entry's decryptor.
                    decryptors[p] = newPresc;
                }
            }
            foreach (PatientPrescriptionDecryptorThread decryptor in decryptors.Values)
            {
                // A permit is taken before each start, so with 50 permits and 120 prescriptions
                // the first 50 threads start and the 51st waits until one finishes and releases.
                semaphore.acquireUninterruptibly();
                decryptor.start();
            }
            try
            {
                // Taking every permit blocks until each started thread has released its permit in
                // its finally block, so the results below are read only after all threads have
                // finished.
                semaphore.acquireUninterruptibly(threadNumber);
            }
            catch (IllegalArgumentException exception)
            {
                LOG.debug("Incorrect Thread configuration : " + exception);
            }
            // Reading a prescription rethrows the error that thread stored, so a single failed
            // decryption makes this method throw instead of returning a partial list.
            ListPatientPrescriptionsResult decryptedResult = new ListPatientPrescriptionsResult();
            foreach (PatientPrescriptionDecryptorThread decryptor in decryptors.Values)
            {
                decryptedResult.getPrescriptions().add(decryptor.getPrescription());
            }
            decryptedResult.setHasMoreResults(result.isHasMoreResults());
            // The map gives no useful order, so the list is sorted here with the newest creation
            // date first.
            Collections.sort(decryptedResult.getPrescriptions(), new CreationDateDescendingComparator());
            return decryptedResult;
        }

        private class CreationDateDescendingComparator : java.lang.Object, Comparator
        {
            public virtual int compare(object first, object second)
            {
                GetOpenPrescriptionForPatient firstPrescription = (GetOpenPrescriptionForPatient)first;
                GetOpenPrescriptionForPatient secondPrescription = (GetOpenPrescriptionForPatient)second;
                // The arguments are compared in reversed order, which yields descending order; for
                // example, a later date placed in second gives a negative result and sorts first.
                return secondPrescription.getCreationDate().compareTo(firstPrescription.getCreationDate());
            }

            bool Comparator.equals(object obj)
            {
                return equals(obj);
            }
        }
    }

    public class PatientPrescriptionDecryptorThread : Thread
    {
        private GetOpenPrescriptionForPatient prescription;
        private Semaphore semaphore;
        private byte[] patientEtk;
        private byte[] kgssEtk;
        /// <summary>
        /// The error is set by run on the worker thread and read by getPrescription after the
        /// caller has collected this thread's permit.
        /// </summary>
        private IntegrationModuleException error;

        public PatientPrescriptionDecryptorThread(Semaphore available, GetOpenPrescriptionForPatient prescription, byte[] userEtk, byte[] kgssEtk)
        {
            org.apache.commons.lang3.Validate.notNull((object)available);
            org.apache.commons.lang3.Validate.notNull((object)prescription);
            org.apache.commons.lang3.Validate.notNull((object)prescription.getPrescription());
            Validate.notNull((object)userEtk);
            Validate.notNull((object)kgssEtk);
            semaphore = available;
            this.prescription = prescription;
            patientEtk = (byte[])userEtk;
            this.kgssEtk = (byte[])kgssEtk;
        }

        public virtual GetOpenPrescriptionForPatient getPrescription()
        {
            if (error != null)
            {
                throw error;
            }
            return prescription;
        }

        public override void run()
        {
            try
            {
                // The key id string is turned into bytes, and the key is fetched using the patient
                // token and the KGSS token.
                KeyResult key = KgssServiceImpl.getInstance().retrieveKeyFromKgss(String.instancehelper_getBytes(prescription.getEncryptionKeyId()), this.patientEtk, this.kgssEtk);
                byte[] unsealed = new Crypto().unsealForUnknown(key, prescription.getPrescription());
                // The decompressed plaintext replaces the payload on the same prescription object,
                // so the caller's input entries are changed in place.
                prescription.setPrescription(IOUtils.decompress(unsealed));
            }
            catch (Exception e)
            {
                // Any failure in the key fetch, unsealing or decompression is wrapped and kept so
                // that it is thrown later, not lost on the worker thread.
                error = new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.retrieve.key"), e);
            }
            finally
            {
                // The permit is released on success and on failure alike, so the caller's wait for
                // all permits can complete.
                semaphore.release();
            }
        }

        /// <summary>
        /// The thread drops its references to the semaphore, the prescription, both tokens and any
        /// stored error.
        /// </summary>
        public virtual void clean()
        {
            semaphore = null;
            prescription = null;
            patientEtk = null;
            kgssEtk = null;
            error = null;
        }
    }
}
