/*
 * Sends patient requests to a remote prescription service through the
 * RecipePatientServiceDevV4Impl singleton and returns the unsealed, status-checked results. Most
 * operations follow one path: validate the RID, put the encoded symmetric key from getSymmKey()
 * into the parameter object, seal it, add a program identification and a fresh GUID message id,
 * call the service, unseal the sealed response with getSymmKey(), then run checkStatus. The key
 * placed in the request and the key used to unseal the reply both come from getSymmKey(), so they
 * must be the same key for unsealing to work. A WebServiceException becomes an
 * IntegrationModuleException with a localized label. Any exception inside the outer try goes to
 * Exceptionutils.errorHandler, and if that returns, the method returns null.
 */
using System;
using be.business.connector.core.exceptions;
using be.business.connector.core.handlers;
using be.business.connector.core.utils;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.patient;
using be.business.connector.recipe.patient.services;
using be.business.connector.recipe.utils;

namespace be.business.connector.recipe.patient
{
    /// <summary>
    /// getSymmKey, sealForRecipe, sealRequest, getEtkHelper, checkStatus, unsealPrescription and
    /// the getSealed...Param helpers are not declared in this class and are reached through the
    /// AbstractPatientIntegrationModule base type.
    /// </summary>
    public class PatientIntegrationModuleDevV4Impl : AbstractPatientIntegrationModule, PatientIntegrationModuleDevV4
    {
        /// <summary>
        /// Writes the encoded key into the caller's GetVisionParam, which changes that object, and
        /// seals it through the matching getSealedData overload. The program id is built from
        /// GetType().Name, so a subclass instance sends its own class name rather than this one.
        /// Each call gets a new GUID as its message id.
        /// </summary>
        protected internal virtual be.recipe.services.patient.GetVision getVisionRequest(be.recipe.services.patient.GetVisionParam data) 
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            be.recipe.services.patient.GetVision getVision = new be.recipe.services.patient.GetVision();
            getVision.setGetVisionParamSealed(this.getSealedData(data));
            getVision.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            getVision.setMguid(System.Guid.NewGuid().ToString());
            return getVision;
        }

        /// <summary>
        /// The MarshallerHelper is typed with GetVisionResult so that unsealWithSymmKey can decrypt
        /// the sealed bytes with the current symmetric key and rebuild that type; the cast then
        /// fails if a different type comes back.
        /// </summary>
        private be.recipe.services.patient.GetVisionResult unsealGetVisionResponse(be.recipe.services.patient.GetVisionResponse getVisionResponse)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(typeof(GetVisionResult), typeof(object));
            be.recipe.services.patient.GetVisionResult result = (be.recipe.services.patient.GetVisionResult)marshallerHelper.unsealWithSymmKey(getVisionResponse.getGetVisionResultSealed(), this.getSymmKey());
            return result;
        }

        /// <summary>
        /// Builds the PutVision request the same way as getVisionRequest: key set on the param,
        /// param sealed, program id from the runtime class name, new GUID message id.
        /// </summary>
        protected internal virtual be.recipe.services.patient.PutVision putVision(be.recipe.services.patient.PutVisionParam data) 
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            be.recipe.services.patient.PutVision putVision = new be.recipe.services.patient.PutVision();
            putVision.setPutVisionParamSealed(this.getSealedData(data));
            putVision.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            putVision.setMguid(System.Guid.NewGuid().ToString());
            return putVision;
        }

        /// <summary>
        /// Decrypts the sealed PutVisionResult bytes with the same key that was embedded in the
        /// request by putVision.
        /// </summary>
        private be.recipe.services.patient.PutVisionResult unsealPutVisionResponse(be.recipe.services.patient.PutVisionResponse putVisionResponse)
        {
            MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(typeof(PutVisionResult), typeof(object));
            PutVisionResult result = (PutVisionResult)marshallerHelper.unsealWithSymmKey(putVisionResponse.getPutVisionResultSealed(), this.getSymmKey());
            return result;
        }

        /// <summary>
        /// Builds the CreateReservation request for the reservation overload of putData, with the
        /// same key-then-seal order as the other builders.
        /// </summary>
        protected internal virtual be.recipe.services.patient.CreateReservation putReservationRequest(be.recipe.services.patient.CreateReservationParam data) 
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            be.recipe.services.patient.CreateReservation createReservation = new be.recipe.services.patient.CreateReservation();
            createReservation.setCreateReservationParamSealed(this.getSealedData(data));
            createReservation.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            createReservation.setMguid(System.Guid.NewGuid().ToString());
            return createReservation;
        }

        /// <summary>
        /// Unseals the reservation reply into a CreateReservationResult using getSymmKey(), the key
        /// that putReservationRequest placed in the request.
        /// </summary>
        private be.recipe.services.patient.CreateReservationResult unsealCreateReservationResponse(be.recipe.services.patient.CreateReservationResponse createReservationResponse)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(typeof(CreateReservationResult), typeof(object));
            be.recipe.services.patient.CreateReservationResult result = (be.recipe.services.patient.CreateReservationResult)marshallerHelper.unsealWithSymmKey(createReservationResponse.getCreateReservationResultSealed(), this.getSymmKey());
            return result;
        }

        /// <summary>
        /// Builds the GetPrescriptionStatus request; the caller's param object is modified when the
        /// key is set on it.
        /// </summary>
        protected internal virtual be.recipe.services.patient.GetPrescriptionStatus getGetPrescriptionStatusRequest(be.recipe.services.patient.GetPrescriptionStatusParam data) 
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            be.recipe.services.patient.GetPrescriptionStatus getPrescriptionStatus = new be.recipe.services.patient.GetPrescriptionStatus();
            getPrescriptionStatus.setGetPrescriptionStatusParamSealed(this.getSealedData(data));
            getPrescriptionStatus.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            getPrescriptionStatus.setMguid(System.Guid.NewGuid().ToString());
            return getPrescriptionStatus;
        }

        /// <summary>
        /// Unseals the status reply and returns the cast result directly, without a local variable.
        /// </summary>
        private be.recipe.services.patient.GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(be.recipe.services.patient.GetPrescriptionStatusResponse getPrescriptionStatusResponse)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(typeof(GetPrescriptionStatusResult), typeof(object));
            return (be.recipe.services.patient.GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(getPrescriptionStatusResponse.getGetPrescriptionStatusResultSealed(), this.getSymmKey());
        }

        /// <summary>
        /// Builds the ListOpenRids request used by getData(ListOpenRidsParam), following the same
        /// sealing steps as the other builders.
        /// </summary>
        protected internal virtual be.recipe.services.patient.ListOpenRids getListOpenRids(be.recipe.services.patient.ListOpenRidsParam data) 
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            be.recipe.services.patient.ListOpenRids listOpenRids = new be.recipe.services.patient.ListOpenRids();
            listOpenRids.setListOpenRidsParamSealed(this.getSealedData(data));
            listOpenRids.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            listOpenRids.setMguid(System.Guid.NewGuid().ToString());
            return listOpenRids;
        }

        /// <summary>
        /// Unseals a ListOpenRidsResponse into a ListOpenRidsResult with the current symmetric key.
        /// </summary>
        private be.recipe.services.patient.ListOpenRidsResult unsealListOpenPrescriptionResponse(be.recipe.services.patient.ListOpenRidsResponse listPatientPrescriptionsResponse)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(typeof(ListOpenRidsResult), typeof(object));
            return (be.recipe.services.patient.ListOpenRidsResult)marshallerHelper.unsealWithSymmKey(listPatientPrescriptionsResponse.getListOpenRidsResultSealed(), this.getSymmKey());
        }

        /// <summary>
        /// The getSealedData overloads are chosen by the static type of the param. Each one sets
        /// the encoded key on the param and calls sealForRecipe with the param's type, so the
        /// sealed payload always contains the key the reply will be unsealed with.
        /// </summary>
        private byte[] getSealedData(be.recipe.services.patient.GetVisionParam getVisionsParam)
        {
            getVisionsParam.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(getVisionsParam, typeof(GetVisionParam));
        }

        /// <summary>
        /// PutVisionParam overload, used by putVision.
        /// </summary>
        private byte[] getSealedData(be.recipe.services.patient.PutVisionParam putVisionParam)
        {
            putVisionParam.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(putVisionParam, typeof(PutVisionParam));
        }

        /// <summary>
        /// CreateReservationParam overload, used by putReservationRequest.
        /// </summary>
        private byte[] getSealedData(be.recipe.services.patient.CreateReservationParam createReservationParam)
        {
            createReservationParam.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(createReservationParam, typeof(CreateReservationParam));
        }

        /// <summary>
        /// GetPrescriptionStatusParam overload, used by getGetPrescriptionStatusRequest.
        /// </summary>
        private byte[] getSealedData(be.recipe.services.patient.GetPrescriptionStatusParam getPrescriptionStatusParam)
        {
            getPrescriptionStatusParam.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(getPrescriptionStatusParam, typeof(GetPrescriptionStatusParam));
        }

        /// <summary>
        /// ListOpenRidsParam overload, used by getListOpenRids.
        /// </summary>
        private byte[] getSealedData(be.recipe.services.patient.ListOpenRidsParam listOpenRidsParam)
        {
            listOpenRidsParam.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(listOpenRidsParam, typeof(ListOpenRidsParam));
        }

        /// <summary>
        /// RID validation runs before the try, so anything validateRid throws reaches the caller
        /// directly instead of going to Exceptionutils.errorHandler. Nothing is returned, so the
        /// caller learns of a failure only through an exception.
        /// </summary>
        override public void revokePrescription(string rid, string reason)
        {
            RidValidator.validateRid(rid);
            try
            {
                // The rid and reason are sealed by a base-class helper rather than by one of the
                // getSealedData overloads in this class.
                byte[] revokePrescriptionSealed = this.getSealedRevokePrescriptionParam(rid, reason);
                be.recipe.services.patient.RevokePrescription revokePrescription = new be.recipe.services.patient.RevokePrescription();
                revokePrescription.setRevokePrescriptionParamSealed(revokePrescriptionSealed);
                revokePrescription.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                revokePrescription.setMguid(System.Guid.NewGuid().ToString());
                RevokePrescriptionResponse revokePrescriptionResponse;
                RevokePrescriptionResult revokePrescriptionResult;
                try 
                {
                    revokePrescriptionResponse = RecipePatientServiceDevV4Impl.getInstance().revokePrescription(revokePrescription);
                    // Unlike the other unseal helpers, this MarshallerHelper is given
                    // RevokePrescriptionResult as both of its types.
                    MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(typeof(RevokePrescriptionResult), typeof(RevokePrescriptionResult));
                    revokePrescriptionResult = (RevokePrescriptionResult) marshallerHelper.unsealWithSymmKey(revokePrescriptionResponse.getRevokePrescriptionResultSealed(), this.getSymmKey());
                    // The service call, unseal and status check all sit inside the inner try, but
                    // only WebServiceException is caught there. Other failures, and the
                    // IntegrationModuleException thrown below, go to the outer catch.
                    this.checkStatus(revokePrescriptionResult);
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    // This exception is thrown inside the outer try, so it is caught again by
                    // catch (Exception) and passed to Exceptionutils.errorHandler.
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }


            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
            }
        }

        /// <summary>
        /// Validates the RID and clears InsurabilityHandler's insurability and message id before
        /// any request is built. It then fetches the prescription and unseals it with the
        /// base-class unsealPrescription. No checkStatus call is made on this path.
        /// </summary>
        override public GetPrescriptionForPatientResult getPrescription(string rid)
       {
            RidValidator.validateRid(rid);
            // Both handler values are set to null before the try block, so they are cleared even
            // when sealing or the service call fails afterwards.
            InsurabilityHandler.setInsurability(null); 
            InsurabilityHandler.setMessageId(null);
            try
            {
                byte[] getPrescriptionSealed = this.getSealedGetPrescriptionForPatientParam(rid);
                be.recipe.services.patient.GetPrescriptionForPatient getPrescription = new be.recipe.services.patient.GetPrescriptionForPatient();
                getPrescription.setGetPrescriptionForPatientParamSealed(getPrescriptionSealed);
                getPrescription.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                getPrescription.setMguid(System.Guid.NewGuid().ToString());
                GetPrescriptionForPatientResponse getPrescriptionResponse;
                try
                {
                    getPrescriptionResponse = RecipePatientServiceDevV4Impl.getInstance().getPrescriptionForPatient(getPrescription);
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
                // Unsealing happens outside the inner try, so its exceptions skip the connection
                // wrapping and go straight to the outer catch.
                return this.unsealPrescription(getPrescriptionResponse.getGetPrescriptionForPatientResultSealed());
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        /// <summary>
        /// The Profiled attribute tags the call for timing, and logFailuresSeparately logs failed
        /// calls apart from successful ones. The tag names V4, not DevV4.
        /// </summary>
        [org.perf4j.aop.Profiled(tag = "0.PatientIntegrationModuleV4#getData(GetVisionParam)", logFailuresSeparately = true)] override
        public GetVisionResult getData(GetVisionParam data)
        {
            // data.getRid() is called outside the try, so a null data argument throws straight to
            // the caller.
            RidValidator.validateRid(data.getRid());
            try
            {
                be.recipe.services.patient.GetVision getVision = this.getVisionRequest(data);
                try
                {
                    be.recipe.services.patient.GetVisionResponse getVisionResponse = RecipePatientServiceDevV4Impl.getInstance().getVision(getVision);
                    be.recipe.services.patient.GetVisionResult getVisionResult = this.unsealGetVisionResponse(getVisionResponse);
                    // checkStatus runs on the unsealed result before it is returned, so a reply
                    // whose status it rejects never reaches the caller as a normal return value.
                    this.checkStatus(getVisionResult);
                    return getVisionResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        /// <summary>
        /// This overload handles vision data. C# picks it over the reservation overload by the
        /// parameter's static type.
        /// </summary>
        [org.perf4j.aop.Profiled(tag = "0.PatientIntegrationModuleV4#putVision", logFailuresSeparately = true)] override
        public be.recipe.services.patient.PutVisionResult putData(be.recipe.services.patient.PutVisionParam putVisionParam)
        {
            // Validation happens before the try, as in the other RID-based operations.
            RidValidator.validateRid(putVisionParam.getRid());
            try
            {
                be.recipe.services.patient.PutVision putVision = this.putVision(putVisionParam);
                try
                {
                    be.recipe.services.patient.PutVisionResponse putVisionResponse = RecipePatientServiceDevV4Impl.getInstance().putVision(putVision);
                    be.recipe.services.patient.PutVisionResult putVisionResult = this.unsealPutVisionResponse(putVisionResponse);
                    this.checkStatus(putVisionResult);
                    return putVisionResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        /// <summary>
        /// This reservation overload of putData follows the same validate, build, call, unseal,
        /// checkStatus order, with the request coming from putReservationRequest.
        /// </summary>
        [org.perf4j.aop.Profiled(tag = "0.PatientIntegrationModuleV4#putReservation", logFailuresSeparately = true)] override
        public be.recipe.services.patient.CreateReservationResult putData(be.recipe.services.patient.CreateReservationParam data)
        {
            RidValidator.validateRid(data.getRid());
            try
            {
                be.recipe.services.patient.CreateReservation createReservation = this.putReservationRequest(data);
                try
                {
                    be.recipe.services.patient.CreateReservationResponse createReservationResponse = RecipePatientServiceDevV4Impl.getInstance().createReservation(createReservation);
                    CreateReservationResult createReservationResult = this.unsealCreateReservationResponse(createReservationResponse);
                    this.checkStatus(createReservationResult);
                    return createReservationResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a new ListPatientPrescriptionsParam holding only the encoded key. It seals that
        /// param with sealRequest and the first recipe encryption token, not with sealForRecipe. No
        /// RID is validated on this path. A connection failure is labelled
        /// error.connection.prescriber, not error.connection.executor.
        /// </summary>
        public override be.recipe.services.patient.ListPatientPrescriptionsResult listOpenPrescriptions(ListPatientPrescriptionsParam listPatientPrescriptionsParam)
        {
            try
            {
                // One MarshallerHelper does both jobs: toXMLByteArray serialises the param, and
                // unsealWithSymmKey later rebuilds the ListPatientPrescriptionsResult.
                MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(typeof(ListPatientPrescriptionsResult), typeof(ListPatientPrescriptionsParam));
                java.util.List encryptionTokens = this.getEtkHelper().getRecipe_ETK();
                ListPatientPrescriptionsParam param = new ListPatientPrescriptionsParam();
                param.setSymmKey(getSymmKey().getEncoded());
                ListPatientPrescription listPatientPrescription = new ListPatientPrescription();
                // Only the token at index 0 is used. An empty token list makes get(0) throw, and
                // that exception goes to the outer catch.
                listPatientPrescription.setListPatientPrescriptionsParamSealed(this.sealRequest((EncryptionToken)encryptionTokens.get(0), marshallerHelper.toXMLByteArray(param)));
                listPatientPrescription.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                listPatientPrescription.setMguid(System.Guid.NewGuid().ToString());
                ListPatientPrescriptionResponse listPatientPrescriptionResponse;
                try
                {
                    listPatientPrescriptionResponse = RecipePatientServiceDevV4Impl.getInstance().listOpenPrescriptions(listPatientPrescription);
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.prescriber"), ex);
                }
                // The unseal and status check are outside the inner try, so their failures reach
                // Exceptionutils.errorHandler without being wrapped.
                ListPatientPrescriptionsResult listPatientPrescriptionsResult = (ListPatientPrescriptionsResult)marshallerHelper.unsealWithSymmKey(listPatientPrescriptionResponse.getListPatientPrescriptionsResultSealed(), this.getSymmKey());
                this.checkStatus(listPatientPrescriptionsResult);
                return listPatientPrescriptionsResult;
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        /// <summary>
        /// Fetches a prescription's status through getGetPrescriptionStatusRequest and
        /// unsealGetPrescriptionStatusResponse. It has the same error handling as the other getData
        /// overloads.
        /// </summary>
        [org.perf4j.aop.Profiled(tag = "0.PatientIntegrationModuleV4#getData(GetPrescriptionStatusParam)", logFailuresSeparately = true)]
        override
        public GetPrescriptionStatusResult getData(GetPrescriptionStatusParam data)
        {
            RidValidator.validateRid(data.getRid());
            try
            {
                be.recipe.services.patient.GetPrescriptionStatus getVision = this.getGetPrescriptionStatusRequest(data);
                try
                {
                    be.recipe.services.patient.GetPrescriptionStatusResponse getVisionResponse = RecipePatientServiceDevV4Impl.getInstance().getPrescriptionStatus(getVision);
                    be.recipe.services.patient.GetPrescriptionStatusResult getVisionResult = this.unsealGetPrescriptionStatusResponse(getVisionResponse);
                    this.checkStatus(getVisionResult);
                    return getVisionResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        /// <summary>
        /// Unlike the other getData overloads, this one does no RID validation before the try.
        /// Every failure, including a null data argument, goes to Exceptionutils.errorHandler.
        /// </summary>
        [org.perf4j.aop.Profiled(tag = "0.PatientIntegrationModuleV4#getData(ListOpenPrescriptionsParam)", logFailuresSeparately = true)]
        override
        public ListOpenRidsResult getData(ListOpenRidsParam data)
        {
            try
            {

                // The blank line above and this call lie inside the outer try, so a sealing
                // failure in getListOpenRids is handled by the outer catch.
                be.recipe.services.patient.ListOpenRids listOpenRids = this.getListOpenRids(data);
                try
                {
                    be.recipe.services.patient.ListOpenRidsResponse listOpenRidsResponse = RecipePatientServiceDevV4Impl.getInstance().listOpenRids(listOpenRids);
                    be.recipe.services.patient.ListOpenRidsResult listOpenRidsResult = this.unsealListOpenPrescriptionResponse(listOpenRidsResponse);
                    this.checkStatus(listOpenRidsResult);
                    return listOpenRidsResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        /// <summary>
        /// The constructor only calls the base constructor and does no setup of its own.
        /// </summary>
        public PatientIntegrationModuleDevV4Impl()
            : base()
        {
        }
    }
}
