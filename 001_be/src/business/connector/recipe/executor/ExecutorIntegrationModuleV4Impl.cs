/*
 * Sends the executor operations of the V4 prescription protocol and unseals their replies. Most
 * operations follow one path. They validate the rid or patient id, assert a pharmacy session, put
 * the encoded symmetric key into a parameter object and seal it with sealForRecipe. The bytes go
 * into a SecuredContentType on a request stamped with program id, issue instant and a fresh id.
 * The request goes to RecipeExecutorServiceV4Impl, and the reply is unsealed with the same
 * symmetric key and passed to checkStatus. A static session map carries server sessions between
 * listing calls, and a shared prescription cache links getPrescription, getAndMarkAsDelivered and
 * markAsUndelivered.
 */
using System;
using org.apache.commons.collections.keyvalue;
using be.business.connector.common;
using org.apache.commons.lang;
using be.belvilio.draratro.recipe.protocol.v4;
using be.business.connector.recipe.executor.services;
using be.belvilio.draratro.recipe.core.v4;
using be.business.connector.core.utils;
using be.recipe.services.executor;
using be.business.connector.core.exceptions;
using be.recipe.services.core;
using be.business.connector.recipe.utils;
using be.business.connector.core.handlers;
using be.business.connector.projects.common.utils;
using org.perf4j.aop;
using be.business.connector.core.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.business.connector.recipe.executor.domain;
using be.business.connector.recipe.executor.dto;
using java.util;
using CreateFeedbackResponse = be.belvilio.draratro.recipe.protocol.v4.CreateFeedbackResponse;
using GetPrescriptionStatusResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
using ListOpenPrescriptionsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse;
using ListRelationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListRelationsResponse;
using ListReservationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListReservationsResponse;
using ListRidsHistoryResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse;
using ListRidsInProcessResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessResponse;
using PutRidsInProcessResponse = be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessResponse;
using GetPrescriptionForExecutorResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorResponse;
using ListNotificationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListNotificationsResponse;
using MarkAsArchivedResponse = be.belvilio.draratro.recipe.protocol.v4.MarkAsArchivedResponse;
using MarkAsDeliveredResponse = be.belvilio.draratro.recipe.protocol.v4.MarkAsDeliveredResponse;
using MarkAsUnDeliveredResponse = be.belvilio.draratro.recipe.protocol.v4.MarkAsUnDeliveredResponse;
using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;
using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;
using GetPrescriptionStatusParam = be.recipe.services.executor.GetPrescriptionStatusParam;


namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// Reads the requestor through StandaloneRequestorProvider on every call rather than holding
    /// it, so the session state below is shared by every instance and every requestor in the
    /// process, separated only by the requestor id in its keys.
    /// </summary>
    public class ExecutorIntegrationModuleV4Impl : AbstractExecutorIntegrationModuleV4
    {
        /// <summary>
        /// Maps a MultiKey of requestor id and person id to the session bytes returned by a listing
        /// call. It is written by the open-prescriptions, rids-history and relations getData
        /// methods and read when those requests are built. For example, requestor R1 listing open
        /// prescriptions for patient P1 with no mandate holder stores under (R1, P1), and a later
        /// history call for P1 by R1 picks up that session. clearSession empties it for all keys at
        /// once.
        /// </summary>
        private static Map sessionMap = new HashMap();





        /// <summary>
        /// Builds the open-prescriptions request and mutates the caller's param on the way: it
        /// receives the stored session here and the symmetric key inside getSealedData. The param
        /// must therefore be sealed only after both are set.
        /// </summary>
        private ListOpenPrescriptionsRequest getOpenPrescriptionList(ListOpenPrescriptionsParam param)
        {
            // The session lookup must use the same id that getData(ListOpenPrescriptionsParam)
            // stores under: the mandate holder when set, otherwise the patient. A miss sets a null
            // session. A blank mandate holder falls back to the patient on both sides.
            param.setSession(sessionMap.get(new MultiKey(global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), StringUtils.isNotBlank(param.getMandateHolderId()) ? param.getMandateHolderId() : param.getPatientId())) as byte[]);
            ListOpenPrescriptionsRequest listOpRequest = new ListOpenPrescriptionsRequest();
            // The session must already be on the param at this point, because sealing captures the
            // param as it stands and later changes would not reach the server.
            listOpRequest.setSecuredListOpenPrescriptionsRequest(createSecuredContentType(getSealedData(param)));
            listOpRequest.setIssueInstant(new org.joda.time.DateTime());
            listOpRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            // A new id for each request lets the catch blocks in getData pass this exact id to the
            // error handler.
            listOpRequest.setId(getId());
            return listOpRequest;
        }

        /// <summary>
        /// Opens the reply with the symmetric key that getSealedData put into the request, so
        /// getSymmKey must return the same key between the two calls. A reply sealed as another
        /// type fails the cast.
        /// </summary>
        public virtual global::be.recipe.services.executor.ListOpenPrescriptionsResult unsealGetDataResponse(ListOpenPrescriptionsResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(typeof(global::be.recipe.services.executor.ListOpenPrescriptionsResult), typeof(object));
            return (global::be.recipe.services.executor.ListOpenPrescriptionsResult)helper.unsealWithSymmKey(response.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), getSymmKey());
        }

        /// <summary>
        /// Sets the encoded symmetric key before sealing, since the key has to travel inside the
        /// sealed param for the matching unseal of the reply to work.
        /// </summary>
        public virtual byte[] getSealedData(ListOpenPrescriptionsParam listOpenPrescriptionsParam)
        {
            listOpenPrescriptionsParam.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(listOpenPrescriptionsParam, typeof(ListOpenPrescriptionsParam));
        }

        /// <summary>
        /// Shared wrapper used by every request builder here. It adds no checks, so an empty or
        /// null byte array is wrapped as given.
        /// </summary>
        public virtual SecuredContentType createSecuredContentType(byte[] content)
        {
            var securedContentType = new SecuredContentType();
            securedContentType.setSecuredContent(content);
            return securedContentType;
        }


        /// <summary>
        /// Builds the status request with no session lookup, unlike the list builders. Sealing goes
        /// through the getSealedData overload that takes a GetPrescriptionStatusParam.
        /// </summary>
        private GetPrescriptionStatusRequest getPrescriptionStatus(GetPrescriptionStatusParam param)
        {
            GetPrescriptionStatusRequest request = new GetPrescriptionStatusRequest();
            request.setSecuredGetPrescriptionStatusRequest(createSecuredContentType(this.getSealedData(param)));
            request.setIssueInstant(new org.joda.time.DateTime());
            request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Same unseal pattern as the other replies. The result type passed to MarshallerHelper
        /// decides what the unsealed bytes are read as.
        /// </summary>
        public virtual global::be.recipe.services.executor.GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(typeof(global::be.recipe.services.executor.GetPrescriptionStatusResult), typeof(object));
            return (global::be.recipe.services.executor.GetPrescriptionStatusResult)helper.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), getSymmKey());
        }



        /// <summary>
        /// Looks up the session under the patient id only, with no mandate holder fallback, which
        /// matches the key that getData(ListRidsHistoryParam) writes. A missing entry leaves the
        /// session null.
        /// </summary>
        private ListRidsHistoryRequest getListRidsHistory(global::be.recipe.services.executor.ListRidsHistoryParam param)
        {
            param.setSession(sessionMap.get(new MultiKey(global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), (string)param.getPatientId())) as byte[]);
            ListRidsHistoryRequest listRidsHistoryRequest = new ListRidsHistoryRequest();
            // The session set above is sealed along with the symmetric key that getSealedData
            // adds.
            listRidsHistoryRequest.setSecuredListRidsHistoryRequest(createSecuredContentType(getSealedData(param)));
            listRidsHistoryRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            listRidsHistoryRequest.setIssueInstant(new org.joda.time.DateTime());
            listRidsHistoryRequest.setId(getId());
            return listRidsHistoryRequest;
        }

        /// <summary>
        /// Opens the history reply with the current symmetric key. The session it carries is stored
        /// by the caller, not here.
        /// </summary>
        private global::be.recipe.services.executor.ListRidsHistoryResult unsealListRidsHistoryResponse(ListRidsHistoryResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(typeof(global::be.recipe.services.executor.ListRidsHistoryResult), typeof(object));
            return (global::be.recipe.services.executor.ListRidsHistoryResult)helper.unsealWithSymmKey(response.getSecuredListRidsHistoryResponse().getSecuredContent(), getSymmKey());
        }

        /// <summary>
        /// Key first, then seal, for the same reason as the other getSealedData overloads: the
        /// reply can be opened only with the key sent inside the request.
        /// </summary>
        private byte[] getSealedData(global::be.recipe.services.executor.ListRidsHistoryParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(param, typeof(global::be.recipe.services.executor.ListRidsHistoryParam));
        }


        /// <summary>
        /// Fetches one prescription for execution. The rid and session checks run before the try,
        /// so their failures reach the caller directly. Anything thrown later, including the
        /// wrapped connection error, goes to Exceptionutils.errorHandler with the request id. If
        /// that handler returns, the method returns null.
        /// </summary>
        [Profiled(
        logFailuresSeparately = true,
        tag = "ExecutorIntegrationModule#getPrescription")]
        public override GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, MandateHolderType mandateHolderType, bool skipInProcess)
        {

            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // Clears the insurability values before the call, because
            // createGetPrescriptionForExecutorResult copies whatever InsurabilityHandler holds
            // afterwards. Without this step, values from an earlier prescription could be attached
            // to this one.
            InsurabilityHandler.setInsurability(null);
            InsurabilityHandler.setMessageId(null);

            // The id is taken before the try so that the catch block can report it even when
            // sealing fails.
            var id = getId();
            try
            {
                // The second argument is passed as null on this path. Only the rid, mandate holder
                // data and skipInProcess flag vary.
                byte[] sealedAuditParam = getSealedGetPrescriptionForExecutorParam(rid, null, mandateHolderId, mandateHolderType, skipInProcess);
                GetPrescriptionForExecutorRequest getPrescriptionRequest = new GetPrescriptionForExecutorRequest();
                // Boolean.parseBoolean yields false for a missing property or any value other than
                // "true" in any letter case, so the patient insurability check stays on by
                // default.
                getPrescriptionRequest.setDisablePatientInsurabilityCheckParam(java.lang.Boolean.parseBoolean(getPropertyHandler().getProperty("patient.insurability.disable")));
                getPrescriptionRequest.setSecuredGetPrescriptionForExecutorRequest(createSecuredContentType(sealedAuditParam));
                getPrescriptionRequest.setIssueInstant(new org.joda.time.DateTime());
                getPrescriptionRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                getPrescriptionRequest.setId(id);
                GetPrescriptionForExecutorResponse response;
                try
                {
                    // Only WebServiceException is translated into the connection label here. The
                    // new IntegrationModuleException is then caught by the outer catch and handled
                    // like every other error.
                    response = RecipeExecutorServiceV4Impl.getInstance().getPrescriptionForExecutor(getPrescriptionRequest);
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }

                // The reply is unsealed in two layers by createGetPrescriptionForExecutorResult,
                // not by MarshallerHelper alone as in the other operations.
                var securedContent = response.getSecuredGetPrescriptionForExecutorResponse().getSecuredContent();
                GetPrescriptionForExecutorResult result = createGetPrescriptionForExecutorResult(securedContent);
                checkStatus(result);
                // Caching by rid lets getAndMarkAsDelivered reuse this result without a second
                // server call. A later call for the same rid replaces the entry, and
                // markAsUndelivered removes it.
                AbstractExecutorIntegrationModule.getPrescriptionCache().put(rid, result);
                return result;
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, id);
                return null;
            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "ExecutorIntegrationModuleV4#getPrescription")]
        public override GetPrescriptionForExecutorResult getPrescription(string rid)
        {
            // Defaults the mandate holder and its type to null and does not skip prescriptions in
            // process.
            return this.getPrescription(rid, null, null, false);
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "ExecutorIntegrationModuleV4#getPrescription")]
        public override GetPrescriptionForExecutorResult getPrescription(string rid, bool skipInProcess)
        {
            // Same as the full overload with no mandate holder, passing skipInProcess through
            // unchanged.
            return this.getPrescription(rid, null, null, skipInProcess);
        }

        /// <summary>
        /// Unseals the reply in two layers. The outer envelope is opened with the session symmetric
        /// key. The prescription inside is opened with a credential fetched through getKeyFromKgss,
        /// using the key id found in the envelope. checkStatus runs before the credential fetch, so
        /// a status it rejects stops the work before any key request.
        /// </summary>
        protected internal virtual GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(byte[] securedContent)
        {

            MarshallerHelper helper = new MarshallerHelper(typeof(GetPrescriptionForExecutorResultSealed),
                        typeof(object));


            // The requestor id chooses the encryption token below, and both id and type are handed
            // to unsealWithSymKey.
            var requestorId = StandaloneRequestorProvider.getRequestorIdInformation();
            var requestorType = StandaloneRequestorProvider.getRequestorTypeInformation();


            GetPrescriptionForExecutorResultSealed sealed_ = (GetPrescriptionForExecutorResultSealed)helper
                  .unsealWithSymmKey(securedContent, getSymmKey());



            GetPrescriptionForExecutorResult result = new GetPrescriptionForExecutorResult(sealed_);

            result.setStatus(sealed_.getStatus());
            checkStatus(result);

            // prescription
            result.setSealedContent(sealed_.getPrescription());
            // Uses the first token returned for the requestor under KgssIdentifierType.amf. An
            // empty token list makes get(0) throw, which ends in the error handler of
            // getPrescription.
            var credential = getKeyFromKgss(sealed_.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.amf, requestorId).get(0)).getEncoded());

            // unseal prescription
            var prescription = unsealWithSymKey(sealed_, credential, requestorId, requestorType);

            // The result ends up holding both the sealed prescription content and its unsealed
            // form.
            result.setPrescription(prescription);
            // The secret key is kept as encoded bytes so the caller can open the sealed content
            // again without another key fetch.
            result.setEncryptionKey(credential.getSecretKey().getEncoded());

            // These are the values InsurabilityHandler holds once the call has returned.
            // getPrescription clears them just before the call, so they belong to this request
            // when reached that way.
            result.setInsurabilityResponse(InsurabilityHandler.getInsurability());
            result.setMessageId(InsurabilityHandler.getMessageId());

            return result;
        }

        // DELIVERED PRESCRIPTIONS

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#markAsArchived")]
        public override void markAsArchived(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {

            // Marks a prescription as archived and returns nothing, so success shows only as the
            // absence of an exception. The request is created before the try so the catch block
            // can report its id.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            MarkAsArchivedRequest markAsArchivedRequest = new MarkAsArchivedRequest();

            try
            {
                // Sealing can throw, for instance on a bad mandate holder combination, and that
                // failure is handled by the outer catch like a server error.
                byte[] sealedMarkAsArchivedParam = getSealedMarkAsArchivedParam(rid, mandateHolderId, mandateHolderType);
                markAsArchivedRequest.setSecuredMarkAsArchivedRequest(createSecuredContentType(sealedMarkAsArchivedParam));
                markAsArchivedRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                markAsArchivedRequest.setIssueInstant(new org.joda.time.DateTime());
                markAsArchivedRequest.setId(getId());
                MarkAsArchivedResponse response;

                try
                {
                    // The reply is unsealed and checked inside the inner try, but only
                    // WebServiceException is converted there. Unseal or status errors go straight
                    // to the outer catch.
                    response = RecipeExecutorServiceV4Impl.getInstance().markAsArchived(markAsArchivedRequest);
                    MarshallerHelper helper = new MarshallerHelper(
                    typeof(MarkAsArchivedResult), typeof(object));
                    MarkAsArchivedResult result = (MarkAsArchivedResult)helper
                        .unsealWithSymmKey((byte[])response.getSecuredMarkAsArchivedResponse().getSecuredContent(),
                            getSymmKey());
                    // A rejected status from checkStatus ends in errorHandler with this request's
                    // id, just like a transport failure.
                    checkStatus(result);
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, markAsArchivedRequest.getId());
            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#markAsArchived")]
        public override void markAsArchived(string rid)
        {
            // Archive without a mandate holder: both mandate fields are null.
            markAsArchived(rid, null, null);
        }

        [Profiled(logFailuresSeparately = true,
                tag = "0.ExecutorIntegrationModuleV4#markAsDelivered")]
        public override void markAsDelivered(string rid, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {

            // Marks a prescription as delivered, following the same seal, send, unseal and check
            // steps as markAsArchived. The prescription cache is left as it is.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            MarkAsDeliveredRequest markAsDeliveredRequest = new MarkAsDeliveredRequest();
            try
            {
                // The mandate holder id and type are sealed together with the rid, so the server
                // judges the delivery on whose behalf it is made.
                byte[] sealedMarkAsDeliveredParam = this.getSealedMarkAsDeliveredParam(rid, mandateHolderId, mandateHolderType);
                markAsDeliveredRequest.setSecuredMarkAsDeliveredRequest(createSecuredContentType(sealedMarkAsDeliveredParam));
                markAsDeliveredRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                markAsDeliveredRequest.setIssueInstant(new org.joda.time.DateTime());
                markAsDeliveredRequest.setId(getId());
                MarkAsDeliveredResponse response;

                try
                {
                    // Connection problems are wrapped with the localized executor label before
                    // they reach the outer handler.
                    response = RecipeExecutorServiceV4Impl.getInstance().markAsDelivered(markAsDeliveredRequest);
                    MarshallerHelper helper = new MarshallerHelper(
                    typeof(global::be.recipe.services.executor.MarkAsDeliveredResult), typeof(object));
                    global::be.recipe.services.executor.MarkAsDeliveredResult result = (global::be.recipe.services.executor.MarkAsDeliveredResult)helper
                        .unsealWithSymmKey((byte[])response.getSecuredMarkAsDeliveredResponse().getSecuredContent(),
                            getSymmKey());
                    // Any rejection from checkStatus leaves the delivered state unconfirmed, and
                    // the method reports it only through errorHandler.
                    checkStatus(result);
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, markAsDeliveredRequest.getId());
            }
        }

        [Profiled(logFailuresSeparately = true,
                tag = "0.ExecutorIntegrationModuleV4#markAsDelivered")]
        public override void markAsDelivered(string rid)
        {
            // Delivery without a mandate holder: both mandate fields are null.
            markAsDelivered(rid, null, null);
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#markAsUnDelivered")]

        public override void markAsUndelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {

            // Reverts a delivery and then drops the rid from the prescription cache. The rid and
            // session checks run first and throw directly to the caller.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            MarkAsUnDeliveredRequest markAsUndeliveredRequest = new MarkAsUnDeliveredRequest();
            markAsUndeliveredRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            markAsUndeliveredRequest.setId(getId());
            try
            {
                // The sealed param carries the rid and mandate holder data, like the other mark
                // operations.
                byte[] sealedMarkAsUndeliveredParam = getSealedMarkAsUnDeliveredParam(rid, mandateHolderId, mandateHolderType);
                markAsUndeliveredRequest.setSecuredMarkAsUnDeliveredRequest(createSecuredContentType(sealedMarkAsUndeliveredParam));
                markAsUndeliveredRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                markAsUndeliveredRequest.setIssueInstant(new org.joda.time.DateTime());
                markAsUndeliveredRequest.setId(getId());
                MarkAsUnDeliveredResponse response;

                try
                {
                    // Sends the undelivery and unseals the answer with the same symmetric key used
                    // for sealing.
                    response = RecipeExecutorServiceV4Impl.getInstance().markAsUnDelivered(markAsUndeliveredRequest);
                    MarshallerHelper helper = new MarshallerHelper(
                    typeof(MarkAsUndeliveredResult), typeof(object));
                    MarkAsUndeliveredResult result = (MarkAsUndeliveredResult)helper
                        .unsealWithSymmKey((byte[])response.getSecuredMarkAsUnDeliveredResponse().getSecuredContent(),
                            getSymmKey());
                    checkStatus(result);
                    //remove prescription from cache
                    if (AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid))
                    {
                        // The cache entry is removed only after checkStatus returns. A rejected
                        // undelivery therefore leaves any cached result in place, and a successful
                        // one keeps getAndMarkAsDelivered from reusing a stale fetch.
                        AbstractExecutorIntegrationModule.getPrescriptionCache().remove(rid);
                    }
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, markAsUndeliveredRequest.getId());
            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#markAsUnDelivered")]
        public override void markAsUndelivered(string rid)
        {
            // Undelivery without a mandate holder: both mandate fields are null.
            markAsUndelivered(rid, null, null);
        }

        // REVOKE

        public override void revokePrescription(string rid, string reason, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {

            // Revokes a prescription with a reason. The reason is sealed together with the rid and
            // mandate holder data, so it is never visible outside the secured content.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            RevokePrescriptionRequest revokePrescriptionRequest = new RevokePrescriptionRequest();

            try
            {
                byte[] sealedRevokePrescriptionParam = this.getSealedRevokePrescriptionParam(rid, reason, mandateHolderId, mandateHolderType);

                // The request is filled in only after sealing succeeds, so a sealing failure goes
                // to the catch block before the request has been sent.
                revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(createSecuredContentType(sealedRevokePrescriptionParam));
                revokePrescriptionRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                revokePrescriptionRequest.setIssueInstant(new org.joda.time.DateTime());
                revokePrescriptionRequest.setId(getId());
                RevokePrescriptionResponse response;

                try
                {
                    // Calls the executor-side revoke operation. Its reply is unsealed and checked
                    // inside the inner try.
                    response = RecipeExecutorServiceV4Impl.getInstance().revokePrescriptionForExecutor(revokePrescriptionRequest);
                    MarshallerHelper helper = new MarshallerHelper(
                    typeof(global::be.recipe.services.executor.RevokePrescriptionResult), typeof(object));
                    global::be.recipe.services.executor.RevokePrescriptionResult result = (global::be.recipe.services.executor.RevokePrescriptionResult)helper
                        .unsealWithSymmKey((byte[])response.getSecuredRevokePrescriptionResponse().getSecuredContent(),
                            getSymmKey());
                    // A refused revocation from checkStatus surfaces through errorHandler with
                    // this request's id.
                    checkStatus(result);
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
                }
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, revokePrescriptionRequest.getId());
            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#revokePrescription")]
        public override void revokePrescription(string rid, string reason)
        {
            // Revocation without a mandate holder: both mandate fields are null.
            revokePrescription(rid, reason, null, null);
        }


        //NOTIFICATION

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#listNotifications")]



        public override List listNotifications(bool readFlag, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {

            // Lists notifications filtered by readFlag. There is no rid to validate, so only the
            // pharmacy session is asserted before the try.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ListNotificationsRequest request = new ListNotificationsRequest();
            try
            {
                // The read flag and mandate holder data are sealed into one param.
                byte[] sealedListNotificationsParam = getSealedListNotificationsParam(readFlag, mandateHolderId, mandateHolderType);
                request.setSecuredListNotificationsRequest(createSecuredContentType(sealedListNotificationsParam));
                request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                request.setIssueInstant(new org.joda.time.DateTime());
                request.setId(getId());
                ListNotificationsResponse response;

                try
                {
                    response = RecipeExecutorServiceV4Impl.getInstance().listNotifications(request);
                    MarshallerHelper helper = new global::be.business.connector.core.utils.MarshallerHelper(
                    typeof(global::be.recipe.services.executor.ListNotificationsResult), typeof(object));
                    global::be.recipe.services.executor.ListNotificationsResult result = (global::be.recipe.services.executor.ListNotificationsResult)helper
                        .unsealWithSymmKey(response.getSecuredListNotificationsResponse().getSecuredContent(), getSymmKey());
                    // The unsealed result is used here for the status check.
                    checkStatus(result);
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(
                        I18nHelper.getLabel("error.connection.executor"), e);

                }
                // The returned list is built by createListNotificationItems from the secured
                // content of the reply as received, not from the result unsealed above.
                var securedContent = response.getSecuredListNotificationsResponse().getSecuredContent();
                return createListNotificationItems(securedContent);
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, request.getId());
                // Reached only if errorHandler returns, in which case the caller receives null
                // rather than an empty list.
                return null;
            }
        }

        public override List listNotifications(bool readFlag)
        {
            // Lists notifications without a mandate holder, keeping the caller's readFlag.
            return listNotifications(readFlag, null, null);
        }


        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#createFeedback")]
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText, string mandateHolderId, MandateHolderType mandateHolderType)
        {

            // Sends feedback text to a prescriber. The rid and session checks come before the try,
            // and the feedback content is validated with getKmehrHelper inside it, so invalid text
            // ends in errorHandler.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            CreateFeedbackRequest createFeedbackRequest = new CreateFeedbackRequest();


            try
            {
                getKmehrHelper().assertValidFeedback(feedbackText);
                var etk = new ArrayList();



                // Tries the prescriber's tokens under ame, then amf, then amg, stopping at the
                // first type whose lookup does not throw.
                try
                {
                    etk.addAll(getEtkHelper().getEtks(KgssIdentifierType.ame, prescriberId));
                }
                catch (java.lang.Exception ae)
                {
                    try
                    {
                        etk.addAll(getEtkHelper().getEtks(KgssIdentifierType.amf, prescriberId));
                    }
                    catch (java.lang.Exception af)
                    {
                        try
                        {
                            etk.addAll(getEtkHelper().getEtks(KgssIdentifierType.amg, prescriberId));
                        }
                        catch (java.lang.Exception ag)
                        {
                            // Reached only when all three lookups fail. errorHandler receives the
                            // amf exception and a message formed by the ame and amg messages
                            // joined with no separator.
                            Exceptionutils.errorHandler(af, new java.lang.StringBuilder().append(ae.getMessage()).append(ag.getMessage()).toString());
                        }
                    }
                }



                // Seals and sends one request per token, each encrypted for that token and given a
                // new id, while reusing one request object. Two tokens mean two createFeedback
                // calls. If the list is empty, nothing is sent and the method ends without error.
                for (int i = 0; i < etk.size(); i++)
                {
                    EncryptionToken encryptionToken = (EncryptionToken)etk.get(i);
                    // The token decides whom the sealed feedback is readable by. The rid,
                    // prescriber and mandate holder data go along in every copy.
                    byte[] sealedCreateFeedbackParam = getSealedCreateFeedbackParam(feedbackText, encryptionToken, rid, prescriberId, mandateHolderId, mandateHolderType);
                    createFeedbackRequest.setSecuredCreateFeedbackRequest(createSecuredContentType(sealedCreateFeedbackParam));
                    createFeedbackRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                    createFeedbackRequest.setIssueInstant(new org.joda.time.DateTime());
                    createFeedbackRequest.setId(getId());
                    CreateFeedbackResponse response;

                    try
                    {
                        response = RecipeExecutorServiceV4Impl.getInstance().createFeedback(createFeedbackRequest);
                        CreateFeedbackResult result = unsealCreateFeedbackResponse(response);
                        // A rejected status on any copy stops the loop, so tokens later in the
                        // list get no request.
                        checkStatus(result);
                    }
                    catch (global::javax.xml.ws.WebServiceException e)
                    {

                        throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                    }
                }
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, createFeedbackRequest.getId());
            }
        }

        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText)
        {
            // Feedback without a mandate holder: both mandate fields are null.
            createFeedback(prescriberId, rid, feedbackText, null, null);
        }

        /// <summary>
        /// Opens the feedback reply with the current symmetric key. It is called once per sent
        /// token.
        /// </summary>
        private global::be.recipe.services.executor.CreateFeedbackResult unsealCreateFeedbackResponse(CreateFeedbackResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(typeof(global::be.recipe.services.executor.CreateFeedbackResult), typeof(object));
            global::be.recipe.services.executor.CreateFeedbackResult result = (global::be.recipe.services.executor.CreateFeedbackResult)helper.unsealWithSymmKey(response.getSecuredCreateFeedbackResponse().getSecuredContent(), getSymmKey())
                   ;

            return result;
        }

        /// <summary>
        /// Builds the reservations request. When the caller gave no start date, it uses the date
        /// returned by readLastDateToDisk, and it writes that date back into the caller's param.
        /// </summary>
        protected internal virtual ListReservationsRequest getListReservations(ListReservationsParam param)
        {

            param.setSymmKey(getSymmKey().getEncoded());
            param.setStartDate((object)param.getStartDate() != null ?
                    param.getStartDate() : readLastDateToDisk());

            ListReservationsRequest request = new ListReservationsRequest();
            // The sealed param includes the start date chosen above and the symmetric key.
            request.setSecuredListReservationsRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            request.setIssueInstant(new org.joda.time.DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Unseals the reservations reply. Its status is checked by getData, not here.
        /// </summary>
        private global::be.recipe.services.executor.ListReservationsResult unsealListReservationsResponse(ListReservationsResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(typeof(global::be.recipe.services.executor.ListReservationsResult), typeof(object));
            global::be.recipe.services.executor.ListReservationsResult result = (global::be.recipe.services.executor.ListReservationsResult)helper.unsealWithSymmKey(response.getSecuredListReservationsResponse().getSecuredContent(), getSymmKey());
            return result;
        }

        /// <summary>
        /// Writes the key again before sealing, so this overload also works for a param that did
        /// not pass through getListReservations.
        /// </summary>
        private byte[] getSealedData(global::be.recipe.services.executor.ListReservationsParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(param, typeof(global::be.recipe.services.executor.ListReservationsParam));
        }


        /// <summary>
        /// Builds the rids-in-process request. No session is attached, and the symmetric key is set
        /// here because the matching getSealedData overload does not set it.
        /// </summary>
        private ListRidsInProcessRequest getListRidsInProcess(ListRidsInProcessParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            ListRidsInProcessRequest request = new ListRidsInProcessRequest();
            request.setSecuredListRidsInProcessRequest(createSecuredContentType(getSealedData(param)));
            request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            request.setIssueInstant(new org.joda.time.DateTime());
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Opens the in-process reply with the symmetric key that getListRidsInProcess placed in
        /// the param.
        /// </summary>
        private global::be.recipe.services.executor.ListRidsInProcessResult unsealListRidsInProcessResponse(ListRidsInProcessResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(typeof(global::be.recipe.services.executor.ListRidsInProcessResult), typeof(object));
            global::be.recipe.services.executor.ListRidsInProcessResult result = (global::be.recipe.services.executor.ListRidsInProcessResult)helper.unsealWithSymmKey(response.getSecuredListRidsInProcessResponse().getSecuredContent(), getSymmKey());
            return result;
        }
        /// <summary>
        /// Unlike its siblings, this overload does not set the symmetric key itself. Any caller
        /// must set it first, as getListRidsInProcess does, or the reply cannot be opened with
        /// getSymmKey.
        /// </summary>
        private byte[] getSealedData(global::be.recipe.services.executor.ListRidsInProcessParam param)
        {
            return sealForRecipe(param, typeof(global::be.recipe.services.executor.ListRidsInProcessParam));
        }

        /// <summary>
        /// Public builder for the put-in-process request, used by putData. The key is set here and
        /// set again inside getSealedData, so the sealed param always carries the current key.
        /// </summary>
        public virtual PutRidsInProcessRequest getPutAllRidInProcess(PutRidsInProcessParam putRidsInProcessParam)
        {
            putRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
            PutRidsInProcessRequest putRidsInProcessRequest = new PutRidsInProcessRequest();
            putRidsInProcessRequest.setSecuredPutRidsInProcessRequest(createSecuredContentType(this.getSealedData(putRidsInProcessParam)));
            putRidsInProcessRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            putRidsInProcessRequest.setId(getId());
            putRidsInProcessRequest.setIssueInstant(new org.joda.time.DateTime());
            return putRidsInProcessRequest;
        }

        /// <summary>
        /// Opens the put-in-process reply; status checking is left to putData.
        /// </summary>
        private global::be.recipe.services.executor.PutRidsInProcessResult unsealPutRidsInProcessResponse(PutRidsInProcessResponse response)
        {
            MarshallerHelper helper = new MarshallerHelper(typeof(global::be.recipe.services.executor.PutRidsInProcessResult), typeof(object));
            global::be.recipe.services.executor.PutRidsInProcessResult result = (global::be.recipe.services.executor.PutRidsInProcessResult)helper.unsealWithSymmKey(response.getSecuredPutRidsInProcessResponse().getSecuredContent(), getSymmKey());
            return result;
        }


        /// <summary>
        /// Key first, then seal, as in the other overloads.
        /// </summary>
        private byte[] getSealedData(global::be.recipe.services.executor.PutRidsInProcessParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(param, typeof(global::be.recipe.services.executor.PutRidsInProcessParam));
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#getAndMarkAsDelivered")]
        public override GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            // Every failure, including those from the rid and session checks inside the called
            // methods, goes to errorHandler without a request id. If that handler returns, the
            // method returns null.
            try
            {
                GetPrescriptionForExecutorResult result;
                // A cached result from an earlier getPrescription is used as is, with no new
                // server call. Only a cache miss fetches and caches again.
                if (AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid))
                {
                    result = (GetPrescriptionForExecutorResult)AbstractExecutorIntegrationModule.getPrescriptionCache().get(rid);
                }
                else
                {
                    result = getPrescription(rid, mandateHolderId, mandateHolderType);
                }
                // Delivery is marked only after the prescription is in hand. A failed fetch inside
                // getPrescription returns null without throwing, so delivery can still be
                // attempted and the null is returned.
                markAsDelivered(rid, mandateHolderId, mandateHolderType);
                return result;
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x);
                return null;
            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "ExecutorIntegrationModuleV4#getPrescription")]
        public override GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            // Full fetch with the mandate holder, not skipping prescriptions in process.
            return this.getPrescription(rid, mandateHolderId, mandateHolderType, false);
        }

        // RELATION


        private ListRelationsRequest getListPatientRelation(ListRelationsParam param)
        {
            // Sets the symmetric key and looks up the session under the mandate holder id alone,
            // which is the key that getData(ListRelationsParam) writes.
            param.setSymmKey(getSymmKey().getEncoded());
            param.setSession(sessionMap.get(new MultiKey(global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), (string)param.getMandateHolderId())) as byte[]);
            ListRelationsRequest request = new ListRelationsRequest();
            request.setSecuredListRelationsRequest(createSecuredContentType(getSealedData(param)));
            request.setIssueInstant(new org.joda.time.DateTime());
            request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            request.setId(getId());
            return request;
        }

        /// <summary>
        /// Opens the relations reply; the session it carries is stored by getData.
        /// </summary>
        private global::be.recipe.services.executor.ListRelationsResult unsealListRelationsResponse(
            ListRelationsResponse response)
        {

            MarshallerHelper helper = new MarshallerHelper(typeof(global::be.recipe.services.executor.ListRelationsResult),
                    typeof(object));
            global::be.recipe.services.executor.ListRelationsResult result = (global::be.recipe.services.executor.ListRelationsResult)helper.unsealWithSymmKey(response.getSecuredListRelationsResponse().getSecuredContent(), getSymmKey());
            return result;

        }

        /// <summary>
        /// Key first, then seal, as in the other overloads.
        /// </summary>
        private byte[] getSealedData(global::be.recipe.services.executor.ListRelationsParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(param, typeof(global::be.recipe.services.executor.ListRelationsParam));
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#getData(ListReservationsParam)")]

        public override global::be.recipe.services.executor.ListReservationsResult
            getData(global::be.recipe.services.executor.ListReservationsParam param)
        {

            // Lists reservations. Here the WebServiceException catch sits beside the general one,
            // not nested in it, so the wrapped connection error leaves the method instead of going
            // to errorHandler.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // The time is taken before the request is sent and later handed to
            // writeReservationsOnDisk, so it marks the moment the query began rather than when the
            // reply arrived.
            Calendar currentDate = Calendar.getInstance();
            try
            {
                ListReservationsRequest listReservationsRequest = getListReservations(param);
                ListReservationsResponse response = RecipeExecutorServiceV4Impl.getInstance().listReservations(listReservationsRequest);

                global::be.recipe.services.executor.ListReservationsResult result = unsealListReservationsResponse(response);

                checkStatus(result);

                // Runs only after checkStatus returns, so a rejected request writes nothing to
                // disk.
                writeReservationsOnDisk(param, result, currentDate);

                return result;
            }
            catch (global::javax.xml.ws.WebServiceException e)
            {
                throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x);
                // Reached only if errorHandler returns. listReservationsDecrypted then receives
                // null.
                return null;
            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#getData(ListOpenPrescriptionsParam)")]

        public override global::be.recipe.services.executor.ListOpenPrescriptionsResult
            getData(global::be.recipe.services.executor.ListOpenPrescriptionsParam param)
        {
            // Validation happens before the request is built, and the request is built outside the
            // try, so invalid ids and sealing errors reach the caller directly.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ValidationUtils.validatePatientId(param.getPatientId());
            // The mandate holder id is validated with the flag set to true.
            ValidationUtils.validateMandateHolderId(param.getMandateHolderId(), true);

            ListOpenPrescriptionsRequest listOpRequest = getOpenPrescriptionList(param);
            try
            {
                try
                {
                    global::be.recipe.services.executor.ListOpenPrescriptionsResult result;
                    ListOpenPrescriptionsResponse response = RecipeExecutorServiceV4Impl.getInstance().listOpenPrescriptions(listOpRequest);
                    result = unsealGetDataResponse(response);
                    checkStatus(result);
                    // Stores the returned session under the mandate holder when set, otherwise the
                    // patient, which matches the lookup in getOpenPrescriptionList. For example,
                    // mandate holder M1 for patient P1 stores under (requestor, M1). The entry is
                    // written only after checkStatus returns, and it replaces any earlier session
                    // for the same key.
                    sessionMap.put(new MultiKey(global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), StringUtils.isNotBlank(param.getMandateHolderId()) ? param.getMandateHolderId() : param.getPatientId()), result.getSession());
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                // The id of the request built before the try is always available here.
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, listOpRequest.getId());
                return null;
            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#getData(GetPrescriptionStatusParam)")]

        public override global::be.recipe.services.executor.GetPrescriptionStatusResult
            getData(global::be.recipe.services.executor.GetPrescriptionStatusParam param)
        {

            // The rid is validated and the request built before the try, so those failures bypass
            // errorHandler.
            RidValidator.validateRid(param.getRid());
            ApplicationConfig.getInstance().assertValidPharmacySession();
            GetPrescriptionStatusRequest request = getPrescriptionStatus(param);

            try
            {
                try
                {
                    global::be.recipe.services.executor.GetPrescriptionStatusResult result;
                    GetPrescriptionStatusResponse response = RecipeExecutorServiceV4Impl.getInstance().getPrescriptionStatus(request);


                    result = unsealGetPrescriptionStatusResponse(response);
                    // Unlike the listing calls, this one stores no session.
                    checkStatus(result);


                    return result;

                }

                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }
            }

            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                // Errors are reported with the id of the status request.
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, request.getId());


                return null;

            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#getData(ListRidsHistoryParam)")]

        public override global::be.recipe.services.executor.ListRidsHistoryResult getData(global::be.recipe.services.executor.ListRidsHistoryParam param)
        {

            // Validates the patient id and builds the request, including the session lookup,
            // before the try.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ValidationUtils.validatePatientId(param.getPatientId());
            ListRidsHistoryRequest listRidsHistoryRequest = getListRidsHistory(param);
            try
            {
                try
                {

                    global::be.recipe.services.executor.ListRidsHistoryResult result;
                    ListRidsHistoryResponse response = RecipeExecutorServiceV4Impl.getInstance().listRidsHistory(listRidsHistoryRequest);


                    result = unsealListRidsHistoryResponse(response);
                    checkStatus(result);


                    // Stores the session under the patient id only. If this patient was listed
                    // earlier through a mandate holder, that holder's entry is left alone and a
                    // second entry is created.
                    sessionMap.put(new MultiKey(global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), param.getPatientId()), result.getSession());

                    return result;

                }

                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }
            }

            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                // Reached for transport, unseal and status failures alike; the wrapped connection
                // error arrives here too.
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, listRidsHistoryRequest.getId());
                return null;
            }
        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#getData(ListRidsInProcessParam)")]

        public override global::be.recipe.services.executor.ListRidsInProcessResult getData(global::be.recipe.services.executor.ListRidsInProcessParam param)
        {

            // Builds the request inside the try, so sealing failures also go to errorHandler,
            // which is called here without a request id.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            try
            {
                ListRidsInProcessRequest listRidsInProcessRequest = this.getListRidsInProcess(param);
                try
                {
                    ListRidsInProcessResponse response = RecipeExecutorServiceV4Impl.getInstance().listRidsInProcess(listRidsInProcessRequest);


                    global::be.recipe.services.executor.ListRidsInProcessResult result = this.unsealListRidsInProcessResponse(response);
                    checkStatus(result);
                    // The in-process list is returned as unsealed, with no session stored.
                    return result;


                }

                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);
                }
            }

            catch (global::System.Exception e)
            {
                global::System.Exception x = e;
                Exceptionutils.errorHandler(x);
                return null;
            }

        }

        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#putData(PutAllRidInProcessParam)")]
        public override global::be.recipe.services.executor.PutRidsInProcessResult putData(global::be.recipe.services.executor.PutRidsInProcessParam param)
        {

            // The request is built before the try, so sealing failures reach the caller directly,
            // while later errors are reported with this request's id.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            PutRidsInProcessRequest putRidsInProcessRequest = getPutAllRidInProcess(param);

            try
            {
                try
                {
                    PutRidsInProcessResponse response = RecipeExecutorServiceV4Impl.getInstance().putRidsInProcess(putRidsInProcessRequest);



                    global::be.recipe.services.executor.PutRidsInProcessResult result = this.unsealPutRidsInProcessResponse(response);
                    // A refused put surfaces through errorHandler, and the caller gets null if
                    // that handler returns.
                    checkStatus(result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }
            }

            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x, putRidsInProcessRequest.getId());
                return null;
            }
        }

        public override GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid)
        {
            // Get and deliver without a mandate holder: both mandate fields are null.
            return getAndMarkAsDelivered(rid, null, null);
        }

        /// <summary>
        /// Handles several rids by wrapping each one in a GetAndMarkAsDeliveredThread bound to this
        /// instance.
        /// </summary>
        public override List getAndMarkAsDelivered(List rids)
        {

            // One wrapper per rid, in input order. A list of three rids creates three wrappers,
            // and an empty list returns an empty result list.
            List list = new ArrayList();
            var ridIterator = rids.iterator();
            while (ridIterator.hasNext())
            {
                list.add(new GetAndMarkAsDeliveredThread((string)ridIterator.next(), this));
            }

            var enumerator = list.iterator();
            while (enumerator.hasNext())
            {

                GetAndMarkAsDeliveredThread thread = (GetAndMarkAsDeliveredThread)enumerator.next();
                // run is called directly on each wrapper in turn, so each rid finishes before the
                // next starts, all within the caller's own flow.
                thread.run();
            }

            List results = new ArrayList();
            var threadIterator = list.iterator();
            while (threadIterator.hasNext())
            {
                // Results are gathered in the same order as the rids, so position i in the
                // returned list belongs to rid i.
                results.add(((GetAndMarkAsDeliveredThread)threadIterator.next()).getResult());
            }
            return results;
        }

        /// <summary>
        /// Lists patient relations for a mandate holder. It validates the mandate holder id with
        /// the patient-id check before the try and stores the returned session under (requestor,
        /// mandate holder).
        /// </summary>
        [Obsolete]
        [Profiled(
        logFailuresSeparately = true,
        tag = "0.ExecutorIntegrationModuleV4#getData(ListRelationsParam)")]
        public override global::be.recipe.services.executor.ListRelationsResult
            getData(global::be.recipe.services.executor.ListRelationsParam patientRelationParam)
        {
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ValidationUtils.validatePatientId(patientRelationParam.getMandateHolderId());
            try
            {
                // Building the request here, inside the try, also attaches any session already
                // stored for this mandate holder.
                ListRelationsRequest listPatRel = getListPatientRelation(patientRelationParam);

                try
                {
                    ListRelationsResponse response = RecipeExecutorServiceV4Impl.getInstance().listRelations(listPatRel);


                    global::be.recipe.services.executor.ListRelationsResult result = unsealListRelationsResponse(response);
                    checkStatus(result);
                    // Written only after checkStatus returns. It replaces any session stored
                    // earlier for this mandate holder, including one from
                    // getData(ListOpenPrescriptionsParam).
                    sessionMap.put(new MultiKey(global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), patientRelationParam.getMandateHolderId()), result.getSession());
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException e)
                {

                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), e);

                }
            }
            catch (global::System.Exception e)
            {

                global::System.Exception x = e;
                // Called without a request id. If errorHandler returns, the caller gets null.
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(x);
                return null;
            }

        }

        /// <summary>
        /// Empties the static map for every requestor and person at once, so the next listing call
        /// for anyone is built without a session.
        /// </summary>
        public override void clearSession()
        {
            sessionMap.clear();
        }

        public override global::be.recipe.services.executor.ListReservationsResult
            listReservationsDecrypted(be.recipe.services.executor.ListReservationsParam request)
        {
            // Fetches the reservations and passes the result to the decrypting helper. If getData
            // returns null because errorHandler returned, that null goes straight into the helper.
            return decryptListReservationsResult(getData(request));
        }

        public override ListReservationsResultWithExceptions
        listReservationsDecryptedWithExceptions(be.recipe.services.executor.ListReservationsParam request)
        {
            // Same fetch as above, but the helper used is the one whose result type carries
            // exceptions alongside the reservations.
            return decryptListReservationsResultWithExceptions(getData(request));
        }

        public override be.recipe.services.executor.ListOpenPrescriptionsResult
            listOpenPrescriptionsDecrypted(be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            // Fetches through getData(ListOpenPrescriptionsParam), which also stores the session,
            // and then decrypts the returned result.
            return decryptListOpenPrescriptionsResult(getData(request));
        }

        public override ListOpenPrescriptionsResultWithExceptions
            listOpenPrescriptionsWithExceptionsDecrypted(be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            // Same fetch and session storage, with decryption through the helper whose result type
            // carries exceptions.
            return decryptListOpenPrescriptionsResultWithExceptions(getData(request));
        }


    }
}
