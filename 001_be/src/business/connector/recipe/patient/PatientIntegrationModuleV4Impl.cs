/*
 * Implements the version 4 patient-side client of the Recipe prescription service. Each operation
 * checks the session, and most also validate the rid. It writes the encoded symmetric key into the
 * parameter object, seals it, wraps the sealed bytes in a SecuredContentType, and stamps the
 * request with a program id, the current time and getId(). Requests go to the
 * RecipePatientServiceV4Impl singleton, and each reply is unsealed with getSymmKey(), the same key
 * placed in the request. Every result except getPrescription's then passes through checkStatus.
 * Transport failures become IntegrationModuleException, and every exception raised inside the try
 * blocks is handed to Exceptionutils.errorHandler.
 */
namespace be.business.connector.recipe.patient
{
    using global::be.business.connector.common;
    using global::be.business.connector.core.exceptions;
    using global::be.business.connector.core.handlers;
    using global::be.business.connector.core.utils;
    using global::be.business.connector.recipe.patient.services;
    using global::be.business.connector.recipe.utils;
    using global::be.belvilio.draratro.recipe.core.v4;
    using global::be.belvilio.draratro.recipe.protocol.v4;
    using global::be.recipe.services.core;
    using global::be.recipe.services.patient;
    using global::ikvm.@internal;
    using global::IKVM.Runtime;
    using global::java.lang;
    using global::java.text;
    using global::javax.xml.bind;
    using global::javax.xml.ws;
    using global::org.joda.time;
    using global::org.perf4j.aop;
    using CreateReservationResponse = global::be.belvilio.draratro.recipe.protocol.v4.CreateReservationResponse;
    using GetPrescriptionStatusResponse = global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
    using GetVisionResponse = global::be.belvilio.draratro.recipe.protocol.v4.GetVisionResponse;
    using ListOpenRidsResponse = global::be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse;
    using RevokePrescriptionResponse = global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;

    /// <summary>
    /// Implementation of the Recipe Patient Client Business Connector
    /// </summary>
    public class PatientIntegrationModuleV4Impl : AbstractPatientIntegrationModule, PatientIntegrationModuleV4
    {

        /// <summary>
        /// Wraps bytes that are already sealed into the SecuredContentType carried by each request
        /// built here. It does no sealing itself, so callers pass the output of a getSealedData
        /// overload or of the base-class sealing helpers.
        /// </summary>
        public virtual SecuredContentType createSecuredContentTypeV4(byte[] content)
        {
            SecuredContentType securedContentType = new SecuredContentType();
            securedContentType.setSecuredContent(content);
            return securedContentType;
        }

        /// <summary>
        /// Writes the encoded current symmetric key into the request before sealing, so the key
        /// travels inside the sealed payload. The caller's request object is changed as a side
        /// effect. sealForRecipe is given the GetVisionParam class literal along with the object.
        /// </summary>
        private byte[] getSealedData(GetVisionParam request)
        {
            request.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(request, ClassLiteral<GetVisionParam>.Value);
        }

        /// <summary>
        /// Unseals the reply's secured content with getSymmKey() and casts the result to
        /// GetVisionResult. The cast fails if the content unmarshals to some other type.
        /// </summary>
        private GetVisionResult unsealGetVisionResponse(GetVisionResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<GetVisionResult>.Value, ClassLiteral<Object>.Value);
            return (GetVisionResult)marshallerHelper.unsealWithSymmKey(response.getSecuredGetVisionResponse().getSecuredContent(), this.getSymmKey());
        }

        /// <summary>
        /// Does the same sealing step as the private GetVisionParam overload, but is public. Which
        /// overload runs depends on the static type of the argument.
        /// </summary>
        public virtual byte[] getSealedData(PutVisionParam request)
        {
            request.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(request, ClassLiteral<PutVisionParam>.Value);
        }

        /// <summary>
        /// Unseals the put-vision reply with the same key that was placed in the request and casts
        /// it to PutVisionResult.
        /// </summary>
        private PutVisionResult unsealPutVisionResponse(PutVisionForPatientResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<PutVisionResult>.Value, ClassLiteral<Object>.Value);
            return (PutVisionResult)marshallerHelper.unsealWithSymmKey(response.getSecuredPutVisionForPatientResponse().getSecuredContent(), this.getSymmKey());
        }

        /// <summary>
        /// Builds a complete reservation request without sending it. The parameter is sealed
        /// through the private CreateReservationParam overload, wrapped, and stamped with program
        /// id, current time and getId(). putData(CreateReservationParam) sends what this returns.
        /// </summary>
        public virtual CreateReservationRequest getCreateReservationRequest(CreateReservationParam data)
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            CreateReservationRequest createReservationRequest = new CreateReservationRequest();
            createReservationRequest.setSecuredCreateReservationRequest(this.createSecuredContentTypeV4(this.getSealedData(data)));
            // The program id comes from the runtime class's simple name. For this class the name
            // passed is PatientIntegrationModuleV4Impl, while a subclass would pass its own name.
            createReservationRequest.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
            createReservationRequest.setIssueInstant(new DateTime());
            createReservationRequest.setId(this.getId());
            return createReservationRequest;
        }

        /// <summary>
        /// Unseals the reservation reply with getSymmKey() and casts it to CreateReservationResult.
        /// </summary>
        private CreateReservationResult unsealCreateReservationResponse(CreateReservationResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<CreateReservationResult>.Value, ClassLiteral<Object>.Value);
            return (CreateReservationResult)marshallerHelper.unsealWithSymmKey(response.getSecuredCreateReservationResponse().getSecuredContent(), this.getSymmKey());
        }

        /// <summary>
        /// Public overload for status queries, used by getData(GetPrescriptionStatusParam). It
        /// writes the key into the request before sealing, like the other overloads.
        /// </summary>
        public virtual byte[] getSealedData(GetPrescriptionStatusParam request)
        {
            request.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(request, ClassLiteral<GetPrescriptionStatusParam>.Value);
        }

        private GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<GetPrescriptionStatusResult>.Value, ClassLiteral<Object>.Value);
            return (GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), this.getSymmKey());
        }

        /// <summary>
        /// Builds the ListOpenRids request the same way getCreateReservationRequest builds a
        /// reservation request. getData(ListOpenRidsParam) sends it.
        /// </summary>
        protected internal virtual ListOpenRidsRequest getListOpenRids(ListOpenRidsParam data)
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            ListOpenRidsRequest listOpenRidsRequest = new ListOpenRidsRequest();
            listOpenRidsRequest.setSecuredListOpenRidsRequest(this.createSecuredContentTypeV4(this.getSealedData(data)));
            listOpenRidsRequest.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
            listOpenRidsRequest.setIssueInstant(new DateTime());
            listOpenRidsRequest.setId(this.getId());
            return listOpenRidsRequest;
        }

        /// <summary>
        /// Used by getData(ListOpenRidsParam). It unseals the reply with the current symmetric key
        /// into a ListOpenRidsResult.
        /// </summary>
        private ListOpenRidsResult unsealListOpenPrescriptionResponse(ListOpenRidsResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListOpenRidsResult>.Value, ClassLiteral<Object>.Value);
            return (ListOpenRidsResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListOpenRidsResponse().getSecuredContent(), this.getSymmKey());
        }

        /// <summary>
        /// Private overload reached from getCreateReservationRequest, which also sets the key on
        /// the parameter before calling here.
        /// </summary>
        private byte[] getSealedData(CreateReservationParam request)
        {
            request.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(request, ClassLiteral<CreateReservationParam>.Value);
        }

        /// <summary>
        /// Private overload reached from getListOpenRids.
        /// </summary>
        private byte[] getSealedData(ListOpenRidsParam request)
        {
            request.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(request, ClassLiteral<ListOpenRidsParam>.Value);
        }

        /// <summary>
        /// Sets up no state. The symmetric key, id and sealing all come from inherited members.
        /// </summary>
        public PatientIntegrationModuleV4Impl()
        {
        }

        /// <summary>
        /// Revokes the prescription with the given rid for the given reason and returns nothing.
        /// Success is shown only by checkStatus not throwing.
        /// </summary>
        public override void revokePrescription(string rid, string reason)
        {
            // The rid check and the session assertion run before the try, so their exceptions
            // reach the caller directly instead of going through Exceptionutils.errorHandler.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                // The rid and reason are sealed by a base-class helper rather than by a
                // getSealedData overload in this class.
                byte[] data = this.getSealedRevokePrescriptionParam(rid, reason);
                RevokePrescriptionRequest req = new RevokePrescriptionRequest();
                req.setSecuredRevokePrescriptionRequest(this.createSecuredContentTypeV4(data));
                req.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
                req.setIssueInstant(new DateTime());
                req.setIssueInstant(new DateTime());
                req.setId(this.getId());
                try
                {
                    // The call, unseal and status check all sit in the inner try, but only a
                    // WebServiceException is caught there.
                    RevokePrescriptionResponse response = RecipePatientServiceV4Impl.getInstance().revokePrescription(req);
                    MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<RevokePrescriptionResult>.Value, ClassLiteral<RevokePrescriptionResult>.Value);
                    RevokePrescriptionResult result = (RevokePrescriptionResult)marshallerHelper.unsealWithSymmKey(response.getSecuredRevokePrescriptionResponse().getSecuredContent(), this.getSymmKey());
                    base.checkStatus(result);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    // IKVM's ByteCodeHelper returns the caught exception as the Java
                    // WebServiceException type without remapping. It becomes the cause of an
                    // IntegrationModuleException with the localized error.connection.executor
                    // label. That new exception is thrown inside the outer try, so the outer catch
                    // receives it too.
                    WebServiceException webServiceException = ByteCodeHelper.MapException<WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    string error = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(error, webServiceException);
                }
            }
            catch (global::System.Exception exception)
            {
                // Every exception from the try body ends here, including the
                // IntegrationModuleException built above and anything checkStatus throws. What the
                // caller then sees depends on errorHandler.
                Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(exception, ByteCodeHelper.MapFlags.None));
            }
        }

        /// <summary>
        /// Fetches one prescription for the patient by rid. The reply is unsealed by the base
        /// class's unsealPrescription rather than a MarshallerHelper here, and the result is
        /// returned without a checkStatus call.
        /// </summary>
        public override GetPrescriptionForPatientResult getPrescription(string rid)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidSession();
            // Clears the insurability and message id held by InsurabilityHandler before the
            // request. This way no value from an earlier call is left for code reading them after
            // this one.
            InsurabilityHandler.setInsurability(null);
            InsurabilityHandler.setMessageId(null);
            try
            {
                byte[] sealDataRequest = this.getSealedGetPrescriptionForPatientParam(rid);
                GetPrescriptionRequest getPrescriptionRequest = new GetPrescriptionRequest();
                getPrescriptionRequest.setSecuredGetPrescriptionRequest(this.createSecuredContentTypeV4(sealDataRequest));
                getPrescriptionRequest.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
                getPrescriptionRequest.setIssueInstant(new DateTime());
                getPrescriptionRequest.setId(this.getId());
                GetPrescriptionResponse response;
                try
                {
                    // Only the service call sits in the inner try, so only a WebServiceException
                    // from it gets the connection-error label. Unsealing failures go straight to
                    // the outer catch.
                    response = RecipePatientServiceV4Impl.getInstance().getPrescriptionForPatient(getPrescriptionRequest);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    WebServiceException webServiceException = ByteCodeHelper.MapException<WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    string error = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(error, webServiceException);
                }
                GetPrescriptionForPatientResult result = unsealPrescription(response.getSecuredGetPrescriptionResponse().getSecuredContent());
                return result;
            }
            catch (global::System.Exception exception)
            {
                Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(exception, ByteCodeHelper.MapFlags.None));
            }
            // Reached only when errorHandler returns without throwing. Callers must then cope with
            // a null result, and every other operation here ends the same way.
            return null;
        }

        /// <summary>
        /// Reads vision data for the rid carried in data, timed by perf4j under the given tag with
        /// failures logged separately. An invalid rid fails before any key is written into data.
        /// </summary>
        [Profiled(new object[] {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PatientIntegrationModuleV4#getData(GetVisionParam)"
        })]
        public override GetVisionResult getData(GetVisionParam data)
        {
            RidValidator.validateRid(data.getRid());
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                try
                {
                    // This overload also writes the symmetric key into data, so the caller's
                    // object still holds it after the call.
                    byte[] sealDataRequest = this.getSealedData(data);
                    GetVisionRequest request = new GetVisionRequest();
                    request.setSecuredGetVisionRequest(this.createSecuredContentTypeV4(sealDataRequest));
                    request.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
                    request.setId(this.getId());
                    request.setIssueInstant(new DateTime());
                    // The reply is unsealed with the same key that went into the sealed request,
                    // so the key must not change between these two steps.
                    GetVisionResponse response = RecipePatientServiceV4Impl.getInstance().getVision(request);
                    GetVisionResult result = this.unsealGetVisionResponse(response);
                    base.checkStatus(result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    WebServiceException webServiceException = ByteCodeHelper.MapException<WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    string error = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(error, webServiceException);
                }
            }
            catch (global::System.Exception exception)
            {
                Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(exception, ByteCodeHelper.MapFlags.None));
            }
            return null;
        }

        /// <summary>
        /// Stores vision data for the rid in putVisionParam. The request is built before the inner
        /// try, so a failure while sealing is not labelled as a connection error.
        /// </summary>
        [Profiled(new object[] {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PatientIntegrationModuleV4#putVision"
        })]
        public override PutVisionResult putData(PutVisionParam putVisionParam)
        {
            RidValidator.validateRid(putVisionParam.getRid());
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                // Resolves to the public PutVisionParam overload, which sets the key and seals.
                byte[] sealDataRequest = this.getSealedData(putVisionParam);
                PutVisionForPatientRequest putVisionForPatientRequest = new PutVisionForPatientRequest();
                putVisionForPatientRequest.setSecuredPutVisionForPatientRequest(this.createSecuredContentTypeV4(sealDataRequest));
                putVisionForPatientRequest.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
                putVisionForPatientRequest.setIssueInstant(new DateTime());
                putVisionForPatientRequest.setId(this.getId());
                try
                {
                    PutVisionForPatientResponse response = RecipePatientServiceV4Impl.getInstance().putVision(putVisionForPatientRequest);
                    PutVisionResult result = this.unsealPutVisionResponse(response);
                    base.checkStatus(result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    WebServiceException webServiceException = ByteCodeHelper.MapException<WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    string error = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(error, webServiceException);
                }
            }
            catch (global::System.Exception exception)
            {
                Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(exception, ByteCodeHelper.MapFlags.None));
            }
            return null;
        }

        /// <summary>
        /// Creates a reservation for the rid in param. getCreateReservationRequest builds the
        /// sealed request, and the reply is unsealed and checked as in the other operations. Which
        /// putData overload runs depends on the parameter type.
        /// </summary>
        [Profiled(new object[] {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PatientIntegrationModuleV4#putReservation"
        })]
        public override CreateReservationResult putData(CreateReservationParam param)
        {
            RidValidator.validateRid(param.getRid());
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                // Building the request writes the symmetric key into param.
                CreateReservationRequest request = this.getCreateReservationRequest(param);
                try
                {
                    CreateReservationResponse response = RecipePatientServiceV4Impl.getInstance().createReservation(request);
                    CreateReservationResult result = this.unsealCreateReservationResponse(response);
                    base.checkStatus(result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    WebServiceException webServiceException = ByteCodeHelper.MapException<WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    string error = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(error, webServiceException);
                }
            }
            catch (global::System.Exception exception)
            {
                Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(exception, ByteCodeHelper.MapFlags.None));
            }
            return null;
        }

        /// <summary>
        /// Lists the patient's open prescriptions. Only the session is checked here, since no rid
        /// is validated.
        /// </summary>
        public override ListPatientPrescriptionsResult listOpenPrescriptions(ListPatientPrescriptionsParam param)
        {
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                // The key is set here because sealing goes through the base class's getSealedData
                // for ListPatientPrescriptionsParam, which is not an overload in this class.
                param.setSymmKey(this.getSymmKey().getEncoded());
                byte[] sealDataRequest = base.getSealedData(param);
                ListOpenPrescriptionsRequest request = new ListOpenPrescriptionsRequest();
                request.setSecuredListOpenPrescriptionsRequest(this.createSecuredContentTypeV4(sealDataRequest));
                request.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
                request.setIssueInstant(new DateTime());
                request.setId(this.getId());
                ListOpenPrescriptionsResponse response;
                try
                {
                    response = RecipePatientServiceV4Impl.getInstance().listOpenPrescriptions(request);
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    WebServiceException webServiceException = ByteCodeHelper.MapException<WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    // This path uses the error.connection.prescriber label, where the other
                    // operations use error.connection.executor.
                    string error = I18nHelper.getLabel("error.connection.prescriber");
                    throw new IntegrationModuleException(error, webServiceException);
                }
                // The reply is unsealed with the key set on param above and checked before it is
                // returned.
                MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListPatientPrescriptionsResult>.Value, ClassLiteral<ListPatientPrescriptionsParam>.Value);
                ListPatientPrescriptionsResult result = (ListPatientPrescriptionsResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), this.getSymmKey());
                base.checkStatus(result);
                return result;
            }
            catch (global::System.Exception exception)
            {
                Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(exception, ByteCodeHelper.MapFlags.None));
            }
            return null;
        }

        /// <summary>
        /// Queries the status of the prescription whose rid is in data. It follows the same
        /// sequence as getData(GetVisionParam), but uses the public GetPrescriptionStatusParam
        /// sealing overload.
        /// </summary>
        [Profiled(new object[] {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PatientIntegrationModuleV4#getData(GetPrescriptionStatusParam)"
        })]
        public override GetPrescriptionStatusResult getData(GetPrescriptionStatusParam data)
        {
            RidValidator.validateRid(data.getRid());
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                byte[] sealDataRequest = this.getSealedData(data);
                GetPrescriptionStatusRequest request = new GetPrescriptionStatusRequest();
                request.setSecuredGetPrescriptionStatusRequest(this.createSecuredContentTypeV4(sealDataRequest));
                request.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
                request.setIssueInstant(new DateTime());
                request.setId(this.getId());
                try
                {
                    GetPrescriptionStatusResponse response = RecipePatientServiceV4Impl.getInstance().getPrescriptionStatus(request);
                    GetPrescriptionStatusResult result = this.unsealGetPrescriptionStatusResponse(response);
                    base.checkStatus(result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    WebServiceException webServiceException = ByteCodeHelper.MapException<WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    string error = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(error, webServiceException);
                }
            }
            catch (global::System.Exception exception)
            {
                Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(exception, ByteCodeHelper.MapFlags.None));
            }
            return null;
        }

        /// <summary>
        /// Lists open rids for the criteria in data. Like listOpenPrescriptions, it checks only the
        /// session, because the parameter never reaches RidValidator.
        /// </summary>
        [Profiled(new object[] {
            (byte)64,
            "Lorg/perf4j/aop/Profiled;",
            "logFailuresSeparately",
            true,
            "tag",
            "0.PatientIntegrationModuleV4#getData(ListOpenPrescriptionsParam)"
        })]
        public override ListOpenRidsResult getData(ListOpenRidsParam data)
        {
            ApplicationConfig.getInstance().assertValidSession();
            try
            {
                // The request arrives fully sealed and stamped from getListOpenRids, which also
                // writes the key into data.
                ListOpenRidsRequest request = this.getListOpenRids(data);
                try
                {
                    ListOpenRidsResponse response = RecipePatientServiceV4Impl.getInstance().listOpenRids(request);
                    ListOpenRidsResult result = this.unsealListOpenPrescriptionResponse(response);
                    base.checkStatus(result);
                    return result;
                }
                catch (global::javax.xml.ws.WebServiceException ex)
                {
                    WebServiceException webServiceException = ByteCodeHelper.MapException<WebServiceException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                    string error = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(error, webServiceException);
                }
            }
            catch (global::System.Exception exception)
            {
                Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(exception, ByteCodeHelper.MapFlags.None));
            }
            return null;
        }

        /// <summary>
        /// Builds, without sending, the same GetVisionRequest that getData(GetVisionParam)
        /// assembles inline. It is protected internal so subclasses and code in the assembly can
        /// reuse it.
        /// </summary>
        protected internal virtual GetVisionRequest getVisionRequest(GetVisionParam data)
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            GetVisionRequest getVisionRequest = new GetVisionRequest();
            getVisionRequest.setSecuredGetVisionRequest(this.createSecuredContentTypeV4(this.getSealedData(data)));
            getVisionRequest.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
            getVisionRequest.setIssueInstant(new DateTime());
            getVisionRequest.setId(this.getId());
            return getVisionRequest;
        }

        /// <summary>
        /// Sends nothing despite its name. It only builds the sealed PutVisionForPatientRequest,
        /// matching the request that putData(PutVisionParam) builds inline.
        /// </summary>
        protected internal virtual PutVisionForPatientRequest putVision(PutVisionParam data)
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            PutVisionForPatientRequest putVisionForPatientRequest = new PutVisionForPatientRequest();
            putVisionForPatientRequest.setSecuredPutVisionForPatientRequest(this.createSecuredContentTypeV4(this.getSealedData(data)));
            putVisionForPatientRequest.setProgramId(AbstractRecipeClient.programId(Object.instancehelper_getClass(this).getSimpleName()));
            putVisionForPatientRequest.setIssueInstant(new DateTime());
            putVisionForPatientRequest.setId(this.getId());
            return putVisionForPatientRequest;
        }
    }
}
