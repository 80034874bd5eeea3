using System;
using System.Runtime.CompilerServices;
using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;
using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
using ImplementsAttribute = IKVM.Attributes.ImplementsAttribute;
using org.perf4j.aop;

namespace be.business.connector.recipe.executor
{
    [global::IKVM.Attributes.Implements(new string[]{"be.business.connector.recipe.executor.ExecutorIntegrationModuleDevV4"})]
    public class ExecutorIntegrationModuleDevV4Impl : AbstractExecutorIntegrationModuleV4, global::be.business.connector.recipe.executor.ExecutorIntegrationModuleDevV4, global::be.business.connector.recipe.executor.ExecutorIntegrationModuleV4, global::be.recipe.api.executor.ListMandatesByMandateHolder.Command
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            42, 107, 117, 11, 175, 102, 109, 118, 112})]
        private global::be.recipe.services.executor.ListOpenPrescriptions getOpenPrescriptionList(global::be.recipe.services.executor.ListOpenPrescriptionsParam param)
        {
            // The session key is the requestor plus the mandate holder when one is given (not
            // blank), else the patient; getData stores it under the same pair, but there the test
            // is only null, so a blank-but-non-null mandate holder id is read under the patient
            // and stored under the blank id.
            param.setSession((byte[])(object)AbstractExecutorIntegrationModuleV4.sessionMap.get((object)new org.apache.commons.collections.keyvalue.MultiKey((object)global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), (object)(global::org.apache.commons.lang.StringUtils.isNotBlank(param.getMandateHolderId()) ? param.getMandateHolderId() : param.getPatientId()))));
            global::be.recipe.services.executor.ListOpenPrescriptions listOpenPrescriptions = new global::be.recipe.services.executor.ListOpenPrescriptions();
            listOpenPrescriptions.setListOpenPrescriptionsParamSealed(this.getSealedData(param));
            listOpenPrescriptions.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            listOpenPrescriptions.setMguid(global::java.util.UUID.randomUUID().ToString());
            return listOpenPrescriptions;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            72, 144})]
        private global::be.recipe.services.executor.ListOpenPrescriptionsResult unsealGetDataResponse(global::be.recipe.services.executor.ListOpenPrescriptionsResponse response)
        {
            global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListOpenPrescriptionsResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
            // The answer is unsealed with the same symmetric key that was put into the request.
            return (global::be.recipe.services.executor.ListOpenPrescriptionsResult)marshallerHelper.unsealWithSymmKey(response.getListOpenPrescriptionsResultSealed(), this.getSymmKey());
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            60, 113})]
        private byte[] getSealedData(global::be.recipe.services.executor.ListOpenPrescriptionsParam param)
        {
            // The symmetric key is put inside the param before sealing, so the service can seal
            // its answer with the key this module later unseals with.
            param.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(param, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListOpenPrescriptionsParam>.Value);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            110, 102, 109, 118, 112})]
        private global::be.recipe.services.executor.GetPrescriptionStatus getPrescriptionStatus(global::be.recipe.services.executor.GetPrescriptionStatusParam param)
        {
            global::be.recipe.services.executor.GetPrescriptionStatus getPrescriptionStatus = new global::be.recipe.services.executor.GetPrescriptionStatus();
            getPrescriptionStatus.setGetPrescriptionStatusParamSealed(this.getSealedData(param));
            getPrescriptionStatus.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            getPrescriptionStatus.setMguid(global::java.util.UUID.randomUUID().ToString());
            return getPrescriptionStatus;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            125, 144})]
        private global::be.recipe.services.executor.GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(global::be.recipe.services.executor.GetPrescriptionStatusResponse response)
        {
            global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.GetPrescriptionStatusResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
            return (global::be.recipe.services.executor.GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getGetPrescriptionStatusResultSealed(), this.getSymmKey());
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 92, 127, 6, 102, 109, 118, 112})]
        private global::be.recipe.services.executor.ListRidsHistory getListRidsHistory(global::be.recipe.services.executor.ListRidsHistoryParam param)
        {
            // The session sent is the one stored by an earlier history call for this requestor and
            // patient; with none stored the lookup gives null.
            param.setSession((byte[])(object)AbstractExecutorIntegrationModuleV4.sessionMap.get((object)new org.apache.commons.collections.keyvalue.MultiKey((object)global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), (object)param.getPatientId())));
            global::be.recipe.services.executor.ListRidsHistory listRidsHistory = new global::be.recipe.services.executor.ListRidsHistory();
            listRidsHistory.setListRidsHistoryParamSealed(this.getSealedData(param));
            listRidsHistory.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            listRidsHistory.setMguid(global::java.util.UUID.randomUUID().ToString());
            return listRidsHistory;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 120, 112})]
        private global::be.recipe.services.executor.ListRidsHistoryResult unsealListRidsHistoryResponse(global::be.recipe.services.executor.ListRidsHistoryResponse response)
        {
            global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListRidsHistoryResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
            return (global::be.recipe.services.executor.ListRidsHistoryResult)marshallerHelper.unsealWithSymmKey(response.getListRidsHistoryResultSealed(), this.getSymmKey());
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 108, 113})]
        private byte[] getSealedData(global::be.recipe.services.executor.ListRidsHistoryParam param)
        {
            param.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(param, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListRidsHistoryParam>.Value);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 78, 99, 102, 106, 102, 134, 171, 140, 102,
            127, 1, 103, 118, 103, 130, 189, 31, 0, 98,
            191, 6, 105, 99, 37, 135, 104, 110, 125, 98,
            136})]
        [Profiled(tag = "ExecutorIntegrationModuleV4#getPrescription", logFailuresSeparately = true)]
        public override global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType, bool skipInProcess)
        {
            bool isSkip = skipInProcess;
            global::be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            // The insurability holder is reset before the call so that
            // createGetPrescriptionForExecutorResult copies only what this request set, not what
            // an earlier one left behind.
            global::be.business.connector.core.handlers.InsurabilityHandler.setInsurability(null);
            global::be.business.connector.core.handlers.InsurabilityHandler.setMessageId((string)null);
            // One mguid is created before the try so that the same id is sent and reported on
            // failure.
            string mGuid = global::java.util.UUID.randomUUID().ToString();
            try
            {
                byte[] param = this.getSealedGetPrescriptionForExecutorParam(rid, (string)null, mandateHolderId, mandateHolderType, isSkip);
                global::be.recipe.services.executor.GetPrescriptionForExecutor service = new global::be.recipe.services.executor.GetPrescriptionForExecutor();
                // The property is parsed with Boolean.parseBoolean, so a missing or unrecognised
                // value means the insurability check stays enabled.
                service.setDisablePatientInsurabilityCheckParam(global::java.lang.Boolean.valueOf(global::java.lang.Boolean.parseBoolean(this.getPropertyHandler().getProperty("patient.insurability.disable"))));
                service.setGetPrescriptionForExecutorParamSealed(param);
                service.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                service.setMguid(mGuid);
                global::be.recipe.services.executor.GetPrescriptionForExecutorResponse response;
                try
                {
                    response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().getPrescriptionForExecutor(service);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    // Connection faults of the web service are turned into one integration
                    // exception with a translated message before the outer handler sees them.
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
                global::be.recipe.services.executor.GetPrescriptionForExecutorResult result = response.getGetPrescriptionForExecutorResult();
                global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult @object = this.createGetPrescriptionForExecutorResult(result.getGetPrescriptionForExecutorResultSealed());
                this.checkStatus((global::be.recipe.services.core.ResponseType)@object);
                // Cached by rid only after checkStatus passed, so getAndMarkAsDelivered can reuse
                // it; the mandate holder is not part of the key.
                AbstractExecutorIntegrationModule.getPrescriptionCache().put((object)rid, (object)@object);
                return @object;
            }
            catch (global::System.Exception ex)
            {
                // Every failure, including the wrapped connection fault, goes through errorHandler
                // with this request's mguid.
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, mGuid);
            }
            // Reached only when errorHandler returns instead of throwing.
            return (global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 179, 144, 102, 102, 147, 136, 141, 104, 141,
            104, 63, 1, 135, 141, 105, 115, 108, 108})]
        protected internal virtual global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(byte[] securedContent)
        {
            global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.GetPrescriptionForExecutorResultSealed>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
            string requestorIdInformation = global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation();
            string requestorTypeInformation = global::be.business.connector.common.StandaloneRequestorProvider.getRequestorTypeInformation();
            global::be.recipe.services.executor.GetPrescriptionForExecutorResultSealed getPrescriptionForExecutorResultSealed = (global::be.recipe.services.executor.GetPrescriptionForExecutorResultSealed)marshallerHelper.unsealWithSymmKey(securedContent, this.getSymmKey());
            global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult result = new global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult(getPrescriptionForExecutorResultSealed);
            result.setStatus(getPrescriptionForExecutorResultSealed.getStatus());
            // Status is checked before the key is asked for, so an error answer from the service
            // never triggers a key request.
            this.checkStatus((global::be.recipe.services.core.ResponseType)result);
            result.setSealedContent(getPrescriptionForExecutorResultSealed.getPrescription());
            // The key is requested with the first encryption token of the requestor's amf type; an
            // empty token list makes get(0) throw.
            global::be.draratro.technicalconnector.service.kgss.domain.KeyResult keyFromKgss = this.getKeyFromKgss(getPrescriptionForExecutorResultSealed.getEncryptionKeyId(), ((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(object)this.getEtkHelper().getEtks(global::be.business.connector.core.domain.KgssIdentifierType.amf, requestorIdInformation).get(0)).getEncoded());
            byte[] prescription = this.unsealWithSymKey(getPrescriptionForExecutorResultSealed, keyFromKgss, requestorIdInformation, requestorTypeInformation);
            result.setPrescription(prescription);
            // The symmetric key used for the prescription is handed back in encoded form with the
            // result.
            result.setEncryptionKey(((global::java.security.Key)keyFromKgss.getSecretKey()).getEncoded());
            // Copies the insurability answer and message id that the handlers held after this
            // request.
            result.setInsurabilityResponse(global::be.business.connector.core.handlers.InsurabilityHandler.getInsurability());
            result.setMessageId(global::be.business.connector.core.handlers.InsurabilityHandler.getMessageId());
            return result;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 247, 102, 106, 102, 208, 138, 103, 246, 69,
            108, 112, 121, 184, 28, 98, 223, 6, 2, 98,
            141})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#markAsArchived", logFailuresSeparately = true)]
        public override void markAsArchived(string rid, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            global::be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.MarkAsArchived service = new global::be.recipe.services.executor.MarkAsArchived();
            service.setMguid(global::java.util.UUID.randomUUID().ToString());
            try
            {
                byte[] param = this.getSealedMarkAsArchivedParam(rid, mandateHolderId, mandateHolderType);
                service.setMarkAsArchivedParamSealed(param);
                service.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                try
                {
                    global::be.recipe.services.executor.MarkAsArchivedResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().markAsArchived(service);
                    global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.MarkAsArchivedResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
                    global::be.recipe.services.executor.MarkAsArchivedResult result = (global::be.recipe.services.executor.MarkAsArchivedResult)marshallerHelper.unsealWithSymmKey(response.getMarkAsArchivedResultSealed(), this.getSymmKey());
                    this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                // The mguid set before the try is reported, so it is present even when sealing
                // fails.
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 33, 102, 106, 102, 144, 138, 103, 118, 130,
            108, 112, 121, 184, 28, 98, 223, 6, 2, 98,
            141})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#markAsDelivered", logFailuresSeparately = true)]
        public override void markAsDelivered(string rid, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            global::be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.MarkAsDelivered service = new global::be.recipe.services.executor.MarkAsDelivered();
            service.setMguid(global::java.util.UUID.randomUUID().ToString());
            try
            {
                byte[] param = this.getSealedMarkAsDeliveredParam(rid, mandateHolderId, mandateHolderType);
                service.setMarkAsDeliveredParamSealed(param);
                service.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                try
                {
                    global::be.recipe.services.executor.MarkAsDeliveredResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().markAsDelivered(service);
                    global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.MarkAsDeliveredResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
                    global::be.recipe.services.executor.MarkAsDeliveredResult result = (global::be.recipe.services.executor.MarkAsDeliveredResult)marshallerHelper.unsealWithSymmKey(response.getMarkAsDeliveredResultSealed(), this.getSymmKey());
                    this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 71, 102, 106, 102, 118, 144, 106, 135, 130,
            108, 144, 121, 184, 28, 98, 223, 6, 2, 98,
            141})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#markAsUnDelivered", logFailuresSeparately = true)]
        public override void markAsUndelivered(string rid, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            global::be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.MarkAsUnDelivered service = new global::be.recipe.services.executor.MarkAsUnDelivered();
            // Here program id and mguid are set before sealing, unlike in markAsDelivered.
            service.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            service.setMguid(global::java.util.UUID.randomUUID().ToString());
            try
            {
                byte[] param = this.getSealedMarkAsUnDeliveredParam(rid, mandateHolderId, mandateHolderType);
                service.setMarkAsUndeliveredParamSealed(param);
                try
                {
                    global::be.recipe.services.executor.MarkAsUnDeliveredResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().markAsUnDelivered(service);
                    global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.MarkAsUndeliveredResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
                    global::be.recipe.services.executor.MarkAsUndeliveredResult result = (global::be.recipe.services.executor.MarkAsUndeliveredResult)marshallerHelper.unsealWithSymmKey(response.getMarkAsUnDeliveredResultSealed(), this.getSymmKey());
                    this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 106, 102, 106, 134, 140, 103, 118, 144, 130,
            108, 144, 121, 184, 28, 98, 255, 6, 69, 2,
            98, 141})]
        public override void revokePrescription(string rid, string reason, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            global::be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.RevokePrescription service = new global::be.recipe.services.executor.RevokePrescription();
            try
            {
                byte[] param = this.getSealedRevokePrescriptionParam(rid, reason, mandateHolderId, mandateHolderType);
                service.setRevokePrescriptionParamSealed(param);
                service.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                // The mguid is set only after sealing succeeds, so a sealing failure is reported
                // with whatever mguid the new object holds.
                service.setMguid(global::java.util.UUID.randomUUID().ToString());
                try
                {
                    global::be.recipe.services.executor.RevokePrescriptionResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().revokePrescriptionForExecutor(service);
                    global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.RevokePrescriptionResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
                    global::be.recipe.services.executor.RevokePrescriptionResult result = (global::be.recipe.services.executor.RevokePrescriptionResult)marshallerHelper.unsealWithSymmKey(response.getRevokePrescriptionResultSealed(), this.getSymmKey());
                    this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(ZLjava/lang/String;Lbe/recipe/services/core/MandateHolderType;)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        [LineNumberTable(new byte[] {
            159, 13, 98, 106, 102, 176, 138, 103, 150, 130,
            108, 145, 122, 184, 31, 0, 98, 191, 6, 104,
            127, 4, 98, 141})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#listNotifications", logFailuresSeparately = true)]
        public override global::java.util.List listNotifications(bool readFlag, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            bool flag = readFlag;
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.ListNotifications listNotifications = new global::be.recipe.services.executor.ListNotifications();
            listNotifications.setMguid(global::java.util.UUID.randomUUID().ToString());
            try
            {
                byte[] param = this.getSealedListNotificationsParam(flag, mandateHolderId, mandateHolderType);
                listNotifications.setListNotificationsParamSealed(param);
                listNotifications.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                global::be.recipe.services.executor.ListNotificationsResponse response;
                try
                {
                    response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().listNotifications(listNotifications);
                    global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListNotificationsResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
                    global::be.recipe.services.executor.ListNotificationsResult result = (global::be.recipe.services.executor.ListNotificationsResult)marshallerHelper.unsealWithSymmKey(response.getListNotificationsResultSealed(), this.getSymmKey());
                    this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
                // The sealed result is read a second time from the response and turned into the
                // item list; the unsealed result above only serves the status check.
                byte[] listNotificationsResultSealed = response.getListNotificationsResultSealed();
                return this.createListNotificationItems(listNotificationsResultSealed);
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, listNotifications.getMguid());
            }
            return (global::java.util.List)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 191, 102, 106, 102, 144, 108, 134, 255, 13,
            75, 255, 0, 54, 130, 255, 14, 71, 255, 3,
            58, 130, 191, 14, 31, 0, 98, 255, 33, 69,
            127, 8, 111, 145, 104, 214, 141, 145, 123, 184,
            31, 4, 98, 255, 6, 48, 253, 86, 2, 98,
            173})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#createFeedback", logFailuresSeparately = true)]
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            global::be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.CreateFeedback service = new global::be.recipe.services.executor.CreateFeedback();
            service.setMguid(global::java.util.UUID.randomUUID().ToString());
            try
            {
                this.getKmehrHelper().assertValidFeedback(feedbackText);
                global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
                try
                {
                    // Tokens are tried by identifier type in the order ame, amf, amg; the next
                    // type is asked for only when the previous lookup throws.
                    arrayList.addAll((global::java.util.Collection)this.getEtkHelper().getEtks(global::be.business.connector.core.domain.KgssIdentifierType.ame, prescriberId));
                }
                catch (global::java.lang.Exception ameException)
                {
                    try
                    {
                        arrayList.addAll((global::java.util.Collection)this.getEtkHelper().getEtks(global::be.business.connector.core.domain.KgssIdentifierType.amf, prescriberId));
                    }
                    catch (global::java.lang.Exception amfException)
                    {
                        try
                        {
                            arrayList.addAll((global::java.util.Collection)this.getEtkHelper().getEtks(global::be.business.connector.core.domain.KgssIdentifierType.amg, prescriberId));
                        }
                        catch (global::java.lang.Exception amgException)
                        {
                            // Reached only when all three lookups fail; the amf error is passed
                            // on, and the ame and amg messages are joined as the second argument.
                            global::be.business.connector.core.utils.Exceptionutils.errorHandler(amfException, new global::java.lang.StringBuilder().append(ameException.getMessage()).append(amgException.getMessage()).toString());
                        }
                    }
                }
                int index = 0;
                // One sealed feedback is sent per token found, each with the same mguid; an empty
                // token list sends nothing.
                while (index < arrayList.size())
                {
                    global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken eToken = (global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(object)arrayList.get(index);
                    // Each pass seals the text for one token and replaces the previous sealed
                    // parameter on the same service object.
                    byte[] param = this.getSealedCreateFeedbackParam(feedbackText, eToken, rid, prescriberId, mandateHolderId, mandateHolderType);
                    service.setCreateFeedbackParamSealed(param);
                    service.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                    try
                    {
                        global::be.recipe.services.executor.CreateFeedbackResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().createFeedback(service);
                        global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.CreateFeedbackResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
                        global::be.recipe.services.executor.CreateFeedbackResult result = (global::be.recipe.services.executor.CreateFeedbackResult)marshallerHelper.unsealWithSymmKey(response.getCreateFeedbackResultSealed(), this.getSymmKey());
                        this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                    }
                    catch (global::javax.xml.ws.WebServiceException ex)
                    {
                        throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                    }
                    index++;
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 34, 113, 124, 102, 109, 118, 144})]
        private global::be.recipe.services.executor.ListReservations getListReservations(global::be.recipe.services.executor.ListReservationsParam param)
        {
            // The key is set here and no longer inside getSealedData, unlike the other params.
            param.setSymmKey(this.getSymmKey().getEncoded());
            // When the caller gives no start date, the date last written to disk is used, so
            // repeated calls continue from the previous listing.
            param.setStartDate((object)param.getStartDate() != null ? param.getStartDate() : this.readLastDateToDisk());
            global::be.recipe.services.executor.ListReservations listReservations = new global::be.recipe.services.executor.ListReservations();
            listReservations.setListReservationsParamSealed(this.getSealedData(param));
            listReservations.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            listReservations.setMguid(global::java.util.UUID.randomUUID().ToString());
            return listReservations;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 63, 112, 120})]
        private global::be.recipe.services.executor.ListReservationsResult unsealListReservationsResponse(global::be.recipe.services.executor.ListReservationsResponse response)
        {
            global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListReservationsResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
            object obj = marshallerHelper.unsealWithSymmKey(response.getListReservationsResultSealed(), this.getSymmKey());
            global::be.recipe.services.executor.ListReservationsResult listReservationsResult = (global::be.recipe.services.executor.ListReservationsResult)obj;
            return listReservationsResult;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)678)]
        private byte[] getSealedData(global::be.recipe.services.executor.ListReservationsParam param)
        {
            return this.sealForRecipe(param, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListReservationsParam>.Value);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 100, 177, 102, 109, 118, 144})]
        private global::be.recipe.services.executor.ListRidsInProcess getListRidsInProcess(global::be.recipe.services.executor.ListRidsInProcessParam param)
        {
            // As with reservations, the key is set here before sealing.
            param.setSymmKey(this.getSymmKey().getEncoded());
            global::be.recipe.services.executor.ListRidsInProcess listRidsInProcess = new global::be.recipe.services.executor.ListRidsInProcess();
            listRidsInProcess.setListRidsInProcessParamSealed(this.getSealedData(param));
            listRidsInProcess.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            listRidsInProcess.setMguid(global::java.util.UUID.randomUUID().ToString());
            return listRidsInProcess;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 197, 112, 120})]
        private global::be.recipe.services.executor.ListRidsInProcessResult unsealListRidsInProcessResponse(global::be.recipe.services.executor.ListRidsInProcessResponse response)
        {
            global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListRidsInProcessResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
            object obj = marshallerHelper.unsealWithSymmKey(response.getListRidsInProcessResultSealed(), this.getSymmKey());
            global::be.recipe.services.executor.ListRidsInProcessResult listRidsInProcessResult = (global::be.recipe.services.executor.ListRidsInProcessResult)obj;
            return listRidsInProcessResult;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)799)]
        private byte[] getSealedData(global::be.recipe.services.executor.ListRidsInProcessParam param)
        {
            return this.sealForRecipe(param, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListRidsInProcessParam>.Value);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 143, 177, 102, 109, 118, 144})]
        private global::be.recipe.services.executor.PutRidsInProcess getPutAllRidInProcess(global::be.recipe.services.executor.PutRidsInProcessParam param)
        {
            // The key is set before getSealedData seals the param.
            param.setSymmKey(this.getSymmKey().getEncoded());
            global::be.recipe.services.executor.PutRidsInProcess putRidsInProcess = new global::be.recipe.services.executor.PutRidsInProcess();
            putRidsInProcess.setPutRidsInProcessParamSealed(this.getSealedData(param));
            putRidsInProcess.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            putRidsInProcess.setMguid(global::java.util.UUID.randomUUID().ToString());
            return putRidsInProcess;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 184, 112, 120})]
        private global::be.recipe.services.executor.PutRidsInProcessResult unsealPutRidsInProcessResponse(global::be.recipe.services.executor.PutRidsInProcessResponse response)
        {
            global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.PutRidsInProcessResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
            object obj = marshallerHelper.unsealWithSymmKey(response.getPutRidsInProcessResultSealed(), this.getSymmKey());
            global::be.recipe.services.executor.PutRidsInProcessResult putRidsInProcessResult = (global::be.recipe.services.executor.PutRidsInProcessResult)obj;
            return putRidsInProcessResult;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)788)]
        private byte[] getSealedData(global::be.recipe.services.executor.PutRidsInProcessParam param)
        {
            return this.sealForRecipe(param, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.PutRidsInProcessParam>.Value);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 220, 109, 147, 138, 105, 124, 97, 134})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#getAndMarkAsDelivered", logFailuresSeparately = true)]
        public override global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            try
            {
                // A prescription already cached by rid is reused without a new fetch; only on a
                // miss is it fetched, which also puts it into the cache.
                global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult = !AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey((object)rid) ? this.getPrescription(rid, mandateHolderId, mandateHolderType) : (global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)AbstractExecutorIntegrationModule.getPrescriptionCache().get((object)rid);
                // Delivery is marked only after the prescription is in hand, so a failed fetch
                // never marks anything delivered.
                this.markAsDelivered(rid, mandateHolderId, mandateHolderType);
                return getPrescriptionForExecutorResult;
            }
            catch (global::java.lang.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
            }
            return (global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)251)]
        [Profiled(tag = "ExecutorIntegrationModuleV4#getPrescription", logFailuresSeparately = true)]
        public override global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, global::be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            // Same as the full overload with skipInProcess false.
            return (global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)this.getPrescription(rid, mandateHolderId, mandateHolderType, false);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            163, 14, 113, 127, 6, 102, 109, 118, 112})]
        private global::be.recipe.services.executor.ListRelations getListPatientRelation(global::be.recipe.services.executor.ListRelationsParam param)
        {
            param.setSymmKey(this.getSymmKey().getEncoded());
            // The session is looked up by requestor and mandate holder id, the same pair
            // getData(ListRelationsParam) stores under.
            param.setSession((byte[])(object)AbstractExecutorIntegrationModuleV4.sessionMap.get((object)new org.apache.commons.collections.keyvalue.MultiKey((object)global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), (object)param.getMandateHolderId())));
            global::be.recipe.services.executor.ListRelations listRelations = new global::be.recipe.services.executor.ListRelations();
            listRelations.setListRelationsParamSealed(this.getSealedData(param));
            listRelations.setProgramIdentification(AbstractRecipeClient.programId(global::java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            listRelations.setMguid(global::java.util.UUID.randomUUID().ToString());
            return listRelations;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            163, 43, 112, 120})]
        private global::be.recipe.services.executor.ListRelationsResult unsealListRelationsResponse(global::be.recipe.services.executor.ListRelationsResponse response)
        {
            global::be.business.connector.core.utils.MarshallerHelper marshallerHelper = new global::be.business.connector.core.utils.MarshallerHelper(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListRelationsResult>.Value, global::ikvm.@internal.ClassLiteral<global::java.lang.Object>.Value);
            object obj = marshallerHelper.unsealWithSymmKey(response.getListRelationsResultSealed(), this.getSymmKey());
            global::be.recipe.services.executor.ListRelationsResult listRelationsResult = (global::be.recipe.services.executor.ListRelationsResult)obj;
            return listRelationsResult;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            163, 31, 113})]
        private byte[] getSealedData(global::be.recipe.services.executor.ListRelationsParam param)
        {
            param.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(param, global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.ListRelationsParam>.Value);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 244, 106, 166, 198, 104, 139, 117, 138, 140,
            108, 104, 109, 106, 104, 115, 109, 121, 158, 105,
            159, 15, 98, 159, 6, 98, 135})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#getData(ListReservationsParam)", logFailuresSeparately = true)]
        public override global::be.recipe.services.executor.ListReservationsResult getData(global::be.recipe.services.executor.ListReservationsParam param)
        {
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            // Taken before any request is sent; it is the moment passed to writeReservationsOnDisk
            // below.
            global::java.util.Calendar instance = global::java.util.Calendar.getInstance();
            try
            {
                try
                {
                    global::be.recipe.services.executor.ListReservationsResult reservationsResult = new global::be.recipe.services.executor.ListReservationsResult();
                    global::be.recipe.services.executor.ListReservationsResult searchData;
                    do
                    {
                        if ((object)param.getPage() == null)
                            param.setPage(global::be.recipe.services.core.PageFactory.defaultPage());
                        // The page number is kept as given, or set to 0 when the page carries
                        // none; with the default page just set above, the first request always has
                        // a number.
                        global::java.math.BigInteger bigInteger = (object)param.getPage() == null || (object)param.getPage().getPageNumber() != null ? param.getPage().getPageNumber() : global::java.math.BigInteger.valueOf(0L);
                        param.getPage().setPageNumber(bigInteger);
                        global::be.recipe.services.executor.ListReservations service = this.getListReservations(param);
                        global::be.recipe.services.executor.ListReservationsResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().listReservations(service);
                        searchData = this.unsealListReservationsResponse(response);
                        this.checkStatus((global::be.recipe.services.core.ResponseType)searchData);
                        // Items of every page are appended to one combined result, and its
                        // hasMoreResults ends up as the flag of the last page fetched.
                        reservationsResult.getItems().addAll((global::java.util.Collection)searchData.getItems());
                        reservationsResult.setHasMoreResults(searchData.getHasMoreResults());
                        // Advances to the next page by one, going through intValue, so a page
                        // number past the int range wraps; starting at 0 the loop asks for pages
                        // 0, 1, 2 and so on until the service stops reporting more results.
                        param.getPage().setPageNumber(global::java.math.BigInteger.valueOf((long)(bigInteger.intValue() + 1)));
                    }
                    while (((object)searchData != null) && ((object)searchData.isHasMoreResults() != null && searchData.isHasMoreResults().booleanValue()));
                    // The time captured before the first page is written with the results, not the
                    // time after the last page, so reservations that change while paging fall on
                    // or after the saved moment.
                    this.writeReservationsOnDisk(param, reservationsResult, instance);
                    return reservationsResult;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    // Only connection faults are wrapped here; other errors reach the outer
                    // handler as they are.
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                // Errors here are reported without an mguid, since every page request makes its
                // own.
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
            }
            return (global::be.recipe.services.executor.ListReservationsResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            12, 106, 107, 108, 168, 102, 102, 104, 103, 106,
            63, 2, 134, 127, 12, 98, 159, 6, 98, 141})]
        [Profiled(tag = "ExecutorIntegrationModuleV4#getData(GetOpenPrescriptionListParam)", logFailuresSeparately = true)]
        public override global::be.recipe.services.executor.ListOpenPrescriptionsResult getData(global::be.recipe.services.executor.ListOpenPrescriptionsParam param)
        {
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(param.getPatientId());
            // The boolean passed with the mandate holder id is given as true.
            global::be.business.connector.projects.common.utils.ValidationUtils.validateMandateHolderId(param.getMandateHolderId(), true);
            global::be.recipe.services.executor.ListOpenPrescriptions listOpenPrescriptions = this.getOpenPrescriptionList(param);
            try
            {
                try
                {
                    global::be.recipe.services.executor.ListOpenPrescriptionsResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().listOpenPrescriptions(listOpenPrescriptions);
                    global::be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsResult = this.unsealGetDataResponse(response);
                    this.checkStatus((global::be.recipe.services.core.ResponseType)listOpenPrescriptionsResult);
                    // The key here falls back to the patient only when the mandate holder id is
                    // null, while getOpenPrescriptionList falls back also on blank; an empty or
                    // whitespace id is therefore stored under a key that the next lookup will not
                    // use.
                    AbstractExecutorIntegrationModuleV4.sessionMap.put((object)new org.apache.commons.collections.keyvalue.MultiKey((object)global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), (object)(param.getMandateHolderId() == null ? param.getPatientId() : param.getMandateHolderId())), (object)listOpenPrescriptionsResult.getSession());
                    return listOpenPrescriptionsResult;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, listOpenPrescriptions.getMguid());
            }
            return (global::be.recipe.services.executor.ListOpenPrescriptionsResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            3, 104})]
        public ExecutorIntegrationModuleDevV4Impl()
          : base()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            83, 107, 106, 168, 102, 102, 104, 103, 127, 12,
            98, 159, 6, 98, 141})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#getData(GetPrescriptionStatusParam)", logFailuresSeparately = true)]
        public override global::be.recipe.services.executor.GetPrescriptionStatusResult getData(global::be.recipe.services.executor.GetPrescriptionStatusParam param)
        {
            global::be.business.connector.recipe.utils.RidValidator.validateRid(param.getRid());
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.GetPrescriptionStatus service = this.getPrescriptionStatus(param);
            try
            {
                try
                {
                    global::be.recipe.services.executor.GetPrescriptionStatusResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().getPrescriptionStatus(service);
                    global::be.recipe.services.executor.GetPrescriptionStatusResult result = this.unsealGetPrescriptionStatusResponse(response);
                    this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
            return (global::be.recipe.services.executor.GetPrescriptionStatusResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 72, 106, 107, 168, 108, 104, 103, 127, 2,
            127, 12, 98, 159, 6, 98, 141})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#getData(ListRidsHistoryParam)", logFailuresSeparately = true)]
        public override global::be.recipe.services.executor.ListRidsHistoryResult getData(global::be.recipe.services.executor.ListRidsHistoryParam param)
        {
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(param.getPatientId());
            global::be.recipe.services.executor.ListRidsHistory service = this.getListRidsHistory(param);
            try
            {
                try
                {
                    global::be.recipe.services.executor.ListRidsHistoryResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().listRidsHistory(service);
                    global::be.recipe.services.executor.ListRidsHistoryResult listRidsHistoryResult = this.unsealListRidsHistoryResponse(response);
                    this.checkStatus((global::be.recipe.services.core.ResponseType)listRidsHistoryResult);
                    // Saves the session under requestor and patient id, the key getListRidsHistory
                    // reads.
                    AbstractExecutorIntegrationModuleV4.sessionMap.put((object)new org.apache.commons.collections.keyvalue.MultiKey((object)global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), (object)param.getPatientId()), (object)listRidsHistoryResult.getSession());
                    return listRidsHistoryResult;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
            return (global::be.recipe.services.executor.ListRidsHistoryResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)241)]
        [Profiled(tag = "ExecutorIntegrationModuleV4#getPrescription", logFailuresSeparately = true)]
        public override global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid)
        {
            // No mandate holder and skipInProcess false.
            return (global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)this.getPrescription(rid, (string)null, (global::be.recipe.services.core.MandateHolderType)null, false);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)246)]
        [Profiled(tag = "ExecutorIntegrationModuleV4#getPrescription", logFailuresSeparately = true)]
        public override global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, bool skipInProcess)
        {
            bool skipInProcess1 = skipInProcess;
            // No mandate holder; skipInProcess is passed through.
            return (global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)this.getPrescription(rid, (string)null, (global::be.recipe.services.core.MandateHolderType)null, skipInProcess1);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 210, 102, 104, 63, 1, 134, 110, 102, 108,
            108, 108, 108, 108, 108, 108, 108, 108, 108, 108,
            124, 98, 140})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#decryptGetOpenPrescriptionForExecutor", logFailuresSeparately = true)]
        public override global::be.recipe.services.executor.GetOpenPrescriptionForExecutor decryptGetOpenPrescriptionForExecutor(global::be.recipe.services.executor.GetOpenPrescriptionForExecutor gopfe)
        {
            try
            {
                string requestorIdInformation = global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation();
                global::be.draratro.technicalconnector.service.kgss.domain.KeyResult keyFromKgss = this.getKeyFromKgss(gopfe.getEncryptionKeyId(), ((global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)(object)this.getEtkHelper().getEtks(global::be.business.connector.core.domain.KgssIdentifierType.amf, requestorIdInformation).get(0)).getEncoded());
                // The key comes from the requestor's first amf token; the unsealed bytes are still
                // compressed and are decompressed when copied below.
                byte[] array = this.unsealPrescriptionForUnknown(keyFromKgss, gopfe.getPrescription());
                // A new object is built field by field, leaving the input untouched; only the
                // prescription content differs.
                global::be.recipe.services.executor.GetOpenPrescriptionForExecutor getOpenPrescriptionForExecutor = new global::be.recipe.services.executor.GetOpenPrescriptionForExecutor();
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setCreationDate(gopfe.getCreationDate());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setEncryptionKeyId(gopfe.getEncryptionKeyId());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setFeedbackAllowed(gopfe.isFeedbackAllowed());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setId(gopfe.getId());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setPatientId(gopfe.getPatientId());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setPrescriberId(gopfe.getPrescriberId());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setPrescription(global::be.business.connector.core.utils.IOUtils.decompress(array));
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setPrescriptionType(gopfe.getPrescriptionType());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setRid(gopfe.getRid());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setStatus(gopfe.getStatus());
                ((global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)getOpenPrescriptionForExecutor).setExpirationDate(gopfe.getExpirationDate());
                return getOpenPrescriptionForExecutor;
            }
            catch (global::java.io.IOException ex)
            {
                // Only IOException is caught here; other failures propagate to the caller.
                global::be.business.connector.core.utils.Exceptionutils.errorHandler((global::System.Exception)(object)ex, "error.data.uncompression");
            }
            // Reached only when errorHandler returns instead of throwing.
            return (global::be.recipe.services.executor.GetOpenPrescriptionForExecutor)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 239, 107})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#markAsArchived", logFailuresSeparately = true)]
        public override void markAsArchived(string rid)
        {
            // Archives without a mandate holder.
            this.markAsArchived(rid, (string)null, (global::be.recipe.services.core.MandateHolderType)null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 24, 107})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#markAsDelivered", logFailuresSeparately = true)]
        public override void markAsDelivered(string rid)
        {
            // Marks delivered without a mandate holder.
            this.markAsDelivered(rid, (string)null, (global::be.recipe.services.core.MandateHolderType)null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 62, 107})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#markAsUnDelivered", logFailuresSeparately = true)]
        public override void markAsUndelivered(string rid)
        {
            // Marks undelivered without a mandate holder.
            this.markAsUndelivered(rid, (string)null, (global::be.recipe.services.core.MandateHolderType)null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 101, 108})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#revokePrescription", logFailuresSeparately = true)]
        public override void revokePrescription(string rid, string reason)
        {
            // Revokes without a mandate holder.
            this.revokePrescription(rid, reason, (string)null, (global::be.recipe.services.core.MandateHolderType)null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SignatureAttribute("(Z)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        [LineNumberTable((ushort)507)]
        public override global::java.util.List listNotifications(bool readFlag)
        {
            bool readFlag1 = readFlag;
            // Lists notifications without a mandate holder.
            return (global::java.util.List)this.listNotifications(readFlag1, (string)null, (global::be.recipe.services.core.MandateHolderType)null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            161, 181, 109})]
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText)
        {
            // Sends feedback without a mandate holder.
            this.createFeedback(prescriberId, rid, feedbackText, (string)null, (global::be.recipe.services.core.MandateHolderType)null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 74, 106, 168, 108, 104, 103, 127, 12, 98,
            159, 6, 98, 141})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#getData(ListRidsInProcessParam)", logFailuresSeparately = true)]
        public override global::be.recipe.services.executor.ListRidsInProcessResult getData(global::be.recipe.services.executor.ListRidsInProcessParam param)
        {
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.ListRidsInProcess service = this.getListRidsInProcess(param);
            try
            {
                try
                {
                    global::be.recipe.services.executor.ListRidsInProcessResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().listRidsInProcess(service);
                    global::be.recipe.services.executor.ListRidsInProcessResult result = this.unsealListRidsInProcessResponse(response);
                    this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
            return (global::be.recipe.services.executor.ListRidsInProcessResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 117, 106, 168, 108, 104, 103, 127, 12, 98,
            159, 6, 98, 141})]
        [Profiled(tag = "0.ExecutorIntegrationModuleV4#putData(PutAllRidInProcessParam)", logFailuresSeparately = true)]
        public override global::be.recipe.services.executor.PutRidsInProcessResult putData(global::be.recipe.services.executor.PutRidsInProcessParam param)
        {
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.PutRidsInProcess service = this.getPutAllRidInProcess(param);
            try
            {
                try
                {
                    global::be.recipe.services.executor.PutRidsInProcessResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().putRidsInProcess(service);
                    global::be.recipe.services.executor.PutRidsInProcessResult result = this.unsealPutRidsInProcessResponse(response);
                    this.checkStatus((global::be.recipe.services.core.ResponseType)result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
            return (global::be.recipe.services.executor.PutRidsInProcessResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)833)]
        public override global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid)
        {
            // Fetches and marks delivered without a mandate holder.
            return (global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)this.getAndMarkAsDelivered(rid, (string)null, (global::be.recipe.services.core.MandateHolderType)null);
        }
        
        [SignatureAttribute("(Ljava/util/List<Ljava/lang/String;>;)Ljava/util/List<Lbe/business/connector/r" +
            "ecipe/executor/domain/GetPrescriptionForExecutorResult;>;")]
        public override global::java.util.List getAndMarkAsDelivered(global::java.util.List rids)
        {
            return (global::java.util.List)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            162, 243, 106, 168, 108, 104, 103, 118, 37, 134,
            127, 12, 98, 159, 6, 98, 141})]
        public override global::be.recipe.services.executor.ListRelationsResult getData(global::be.recipe.services.executor.ListRelationsParam patientRelationParam)
        {
            global::be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            global::be.recipe.services.executor.ListRelations service = this.getListPatientRelation(patientRelationParam);
            try
            {
                try
                {
                    global::be.recipe.services.executor.ListRelationsResponse response = global::be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl.getInstance().listRelations(service);
                    global::be.recipe.services.executor.ListRelationsResult listRelationsResult = this.unsealListRelationsResponse(response);
                    this.checkStatus((global::be.recipe.services.core.ResponseType)listRelationsResult);
                    // Saves the session returned by the service under requestor and mandate
                    // holder, to be sent with the next relation listing.
                    AbstractExecutorIntegrationModuleV4.sessionMap.put((object)new org.apache.commons.collections.keyvalue.MultiKey((object)global::be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), (object)patientRelationParam.getMandateHolderId()), (object)listRelationsResult.getSession());
                    return listRelationsResult;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    throw new global::be.business.connector.core.exceptions.IntegrationModuleException(global::be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), (global::System.Exception)(object)ex);
                }
            }
            catch (global::System.Exception ex)
            {
                global::be.business.connector.core.utils.Exceptionutils.errorHandler(ex, service.getMguid());
            }
            return (global::be.recipe.services.executor.ListRelationsResult)null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)935)]
        public override global::be.recipe.services.executor.ListReservationsResult listReservationsDecrypted(global::be.recipe.services.executor.ListReservationsParam request)
        {
            global::be.recipe.services.executor.ListReservationsParam request1 = request;
            // The reservations are fetched page by page and written to disk by getData before they
            // are decrypted.
            return this.decryptListReservationsResult(this.getData((global::be.recipe.services.executor.ListReservationsParam)request1));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)940)]
        public override global::be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(global::be.recipe.services.executor.ListReservationsParam request)
        {
            global::be.recipe.services.executor.ListReservationsParam request1 = request;
            return this.decryptListReservationsResultWithExceptions(this.getData((global::be.recipe.services.executor.ListReservationsParam)request1));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)948)]
        public override global::be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(global::be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            global::be.recipe.services.executor.ListOpenPrescriptionsParam request1 = request;
            // Calls getData, which also stores the returned session, and then decrypts the list.
            return this.decryptListOpenPrescriptionsResult(this.getData((global::be.recipe.services.executor.ListOpenPrescriptionsParam)request1));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)953)]
        public override global::be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(global::be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            global::be.recipe.services.executor.ListOpenPrescriptionsParam request1 = request;
            return this.decryptListOpenPrescriptionsResultWithExceptions(this.getData((global::be.recipe.services.executor.ListOpenPrescriptionsParam)request1));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            163, 79, 108})]
        public override void clearSession()
        {
            // Drops the cached sessions of every requestor and patient, not only the current one.
            AbstractExecutorIntegrationModuleV4.sessionMap.clear();
        }
    }
}
