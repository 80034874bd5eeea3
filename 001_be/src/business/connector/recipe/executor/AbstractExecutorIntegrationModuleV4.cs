/*
 * Base for executor integration modules: every prescription, reservation, notification and
 * feedback operation is left abstract, while this class supplies shared decryption of sealed
 * results and mandate listing. The constructor builds a decryption helper and a mandate client
 * from the same property handler, and the client receives the static session map that every
 * instance shares. The list decrypt methods hand their input to the helper and send any failure to
 * Exceptionutils.errorHandler, returning null if that handler returns. A single open prescription
 * is decrypted by fetching its key from KGSS, unsealing and decompressing the payload, then
 * copying it into a new object.
 */
using System;
using System.Collections.Generic;
using java.io;
using java.lang;
using java.lang.reflect;
using java.util;
using be.business.connector.common;
using be.business.connector.core.domain;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor.dto;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.api.executor;
using be.recipe.services.core;
using be.recipe.services.executor;
using java8.util.stream;
using javax.xml.datatype;
using org.perf4j.aop;

namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// Besides the V4 interface, the class fulfils the ListMandatesByMandateHolder command through
    /// listMandates, which forwards to the mandate client.
    /// </summary>
    [global::IKVM.Attributes.Implements(new string[] { "be.business.connector.recipe.executor.ExecutorIntegrationModuleV4" })]
    public abstract class AbstractExecutorIntegrationModuleV4 : AbstractExecutorIntegrationModule, ExecutorIntegrationModuleV4, be.recipe.api.executor.ListMandatesByMandateHolder.Command
    {
        // Created once in the static constructor as a HashMap and passed to each
        // RecipeExecutorClient built here, so all instances and their mandate clients work on one
        // map.
        protected internal static Map sessionMap;

        // Set once in the constructor; all four list decrypt methods delegate to it.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private ExecutorDecryptionUtils utils;

        // Set once in the constructor; only listMandates uses it.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private MandateService.Simplified mandateService;

        // Subclasses must implement each abstract request operation; this class adds only the
        // decryption helpers, the mandate listing and the shared session map.
        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract GetPrescriptionStatusResult getData(GetPrescriptionStatusParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListRidsHistoryResult getData(ListRidsHistoryParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListReservationsResult getData(ListReservationsParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListReservationsResult listReservationsDecrypted(ListReservationsParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(ListReservationsParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListRidsInProcessResult getData(ListRidsInProcessParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract PutRidsInProcessResult putData(PutRidsInProcessParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract List getAndMarkAsDelivered(List p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string p0, string p1, MandateHolderType p2);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListRelationsResult getData(ListRelationsParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string p0, bool p1);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string p0, string p1, MandateHolderType p2);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string p0, string p1, MandateHolderType p2, bool p3);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void markAsArchived(string p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void markAsArchived(string p0, string p1, MandateHolderType p2);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void markAsDelivered(string p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void markAsDelivered(string p0, string p1, MandateHolderType p2);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void markAsUndelivered(string p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void markAsUndelivered(string p0, string p1, MandateHolderType p2);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void revokePrescription(string p0, string p1);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void revokePrescription(string p0, string p1, string p2, MandateHolderType p3);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract List listNotifications(bool p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract List listNotifications(bool p0, string p1, MandateHolderType p2);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void createFeedback(string p0, string p1, byte[] p2);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void createFeedback(string p0, string p1, byte[] p2, string p3, MandateHolderType p4);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(ListOpenPrescriptionsParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(ListOpenPrescriptionsParam p0);

        [global::IKVM.Attributes.HideFromReflection]
        public abstract void clearSession();

        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 186, 136, 103, 119, 191, 9, 2, 97, 140 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AbstractExecutorIntegrationModuleV4()
        {
            PropertyHandler value = null;
            try
            {
                // Read first because the decryption helper and the mandate client are both built
                // from this one handler.
                value = getPropertyHandler();
                this.utils = new ExecutorDecryptionUtils(value, getEncryptionUtils());
                // Passing the static sessionMap means a client built by any instance sees the same
                // session entries.
                this.mandateService = new RecipeExecutorClient(value, sessionMap);
            }
            catch (DatatypeConfigurationException ex)
            {
                // The DatatypeConfigurationException is wrapped in an unchecked RuntimeException,
                // so a failure here aborts construction instead of leaving a half-built module.
                throw new RuntimeException((global::System.Exception)ex);
            }
        }

        // perf4j times each call under this tag and logs failed calls separately from successful
        // ones.
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#decryptGetOpenPrescriptionForExecutor", logFailuresSeparately = true)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
			11, 102, 130, 102, 107, 102, 106, 229, 59, 230,
			70, 99, 107, 102, 108, 108, 108, 108, 108, 108,
			108, 108, 108, 108, 108, 124, 98, 140
		})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual GetOpenPrescriptionForExecutor decryptGetOpenPrescriptionForExecutor(GetOpenPrescriptionForExecutor gopfe)
        {
            string requestorIdInformation = null;
            try
            {
                requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
                // The requestor information selects which amf-type encryption tokens are fetched;
                // only the first token in the returned list is encoded and sent, with the
                // prescription's key id, to obtain the key.
                KeyResult keyFromKgss = getKeyFromKgss(gopfe.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.amf, requestorIdInformation).get(0)).getEncoded());
                // The sealed prescription bytes are opened with that key; the output is still
                // compressed and is only decompressed when the result is filled.
                byte[] bytearr = unsealPrescriptionForUnknown(keyFromKgss, gopfe.getPrescription());

                // A new object is filled instead of changing gopfe, so the caller keeps the sealed
                // original; every field is copied unchanged except the prescription, which becomes
                // the decompressed bytes.
                GetOpenPrescriptionForExecutor result = new GetOpenPrescriptionForExecutor();
                result.setCreationDate(gopfe.getCreationDate());
                result.setEncryptionKeyId(gopfe.getEncryptionKeyId());
                result.setFeedbackAllowed(gopfe.isFeedbackAllowed());
                result.setId(gopfe.getId());
                result.setPatientId(gopfe.getPatientId());
                result.setPrescriberId(gopfe.getPrescriberId());
                result.setPrescription(IOUtils.decompress(bytearr));
                result.setPrescriptionType(gopfe.getPrescriptionType());
                result.setRid(gopfe.getRid());
                result.setStatus(gopfe.getStatus());
                result.setExpirationDate(gopfe.getExpirationDate());
                return result;
            }
            catch (IOException ex)
            {
                // Only IOException is caught here; it is reported under the uncompression key, and
                // null is returned if errorHandler returns instead of throwing.
                Exceptionutils.errorHandler((global::System.Exception)ex, "error.data.uncompression");
            }

            return null;
        }

        [Profiled(tag = "0.ExecutorIntegrationModuleV4#decryptListOpenPrescriptionsResult", logFailuresSeparately = true)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 48, 127, 8, 97, 139 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual ListOpenPrescriptionsResult decryptListOpenPrescriptionsResult(ListOpenPrescriptionsResult listOpenPrescriptionsResult)
        {
            try
            {
                // The helper receives the encrypted list as given; unlike the single prescription
                // path, no key lookup happens in this class for list results.
                return this.utils.decryptPrescriptions(listOpenPrescriptionsResult);
            }
            catch (global::System.Exception ex)
            {
                // Any .NET exception is mapped back to its Java form; a null mapping means it is
                // not a java.lang.Exception (for example a java.lang.Error), and it is rethrown
                // untouched, while every other failure goes to errorHandler.
                java.lang.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex2 == null)
                {
                    throw;
                }

                // Decryption failures are reported under the same uncompression key as
                // decompression failures; if errorHandler returns, the method returns null.
                Exceptionutils.errorHandler((global::System.Exception)ex2, "error.data.uncompression");
            }

            return null;
        }

        [Profiled(tag = "0.ExecutorIntegrationModuleV4#decryptListOpenPrescriptionsResultWithExceptions", logFailuresSeparately = true)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 62, 127, 8, 97, 139 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual ListOpenPrescriptionsResultWithExceptions decryptListOpenPrescriptionsResultWithExceptions(ListOpenPrescriptionsResult listOpenPrescriptionsResult)
        {
            try
            {
                // Same handling as decryptListOpenPrescriptionsResult, but the helper's
                // with-exception variant builds the result, while the input type stays
                // ListOpenPrescriptionsResult.
                return this.utils.decryptPrescriptionsWithException(listOpenPrescriptionsResult);
            }
            catch (global::System.Exception ex)
            {
                java.lang.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex2 == null)
                {
                    throw;
                }

                Exceptionutils.errorHandler((global::System.Exception)ex2, "error.data.uncompression");
            }

            return null;
        }

        [Profiled(tag = "0.ExecutorIntegrationModuleV4#decryptListReservationsResult", logFailuresSeparately = true)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 77, 127, 8, 97, 139 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual ListReservationsResult decryptListReservationsResult(ListReservationsResult listReservationsResult)
        {
            try
            {
                // Reservations follow the same mapping and error routing as the open prescription
                // lists.
                return this.utils.decryptReservations(listReservationsResult);
            }
            catch (global::System.Exception ex)
            {
                java.lang.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex2 == null)
                {
                    throw;
                }

                Exceptionutils.errorHandler((global::System.Exception)ex2, "error.data.uncompression");
            }

            return null;
        }

        [Profiled(tag = "0.ExecutorIntegrationModuleV4#decryptListReservationsResultWithExceptions", logFailuresSeparately = true)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 91, 127, 8, 97, 139 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual ListReservationsResultWithExceptions decryptListReservationsResultWithExceptions(ListReservationsResult listReservationsResult)
        {
            try
            {
                // Takes a plain ListReservationsResult and returns the helper's WithExceptions
                // form; errors follow the same route.
                return this.utils.decryptReservationsWithExceptions(listReservationsResult);
            }
            catch (global::System.Exception ex)
            {
                java.lang.Exception ex2 = global::IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex2 == null)
                {
                    throw;
                }

                Exceptionutils.errorHandler((global::System.Exception)ex2, "error.data.uncompression");
            }

            return null;
        }

        // Forwards the request to the mandate client built in the constructor, which shares
        // sessionMap with every other instance.
        [global::IKVM.Attributes.Signature("(Lbe/recipe/api/executor/ListMandatesByMandateHolder;)Ljava8/util/stream/Stream<Lbe/recip" +
            "e/api/executor/ListMandatesByMandateHolder$Response;>;")]
        [global::IKVM.Attributes.LineNumberTable(150)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual Stream listMandates(ListMandatesByMandateHolder request) =>
            this.mandateService.listMandates(request);

        [global::IKVM.Attributes.LineNumberTable(36)]
        static AbstractExecutorIntegrationModuleV4()
        {
            // Runs once before any instance is built, so sessionMap is never null when the
            // constructor passes it on.
            sessionMap = new HashMap();
        }
    }
}
