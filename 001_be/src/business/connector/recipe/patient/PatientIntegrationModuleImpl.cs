/*
 * Runs the patient-side prescription operations: listing open prescriptions, setting a feedback
 * flag, revoking a prescription and fetching one prescription. Each public method checks the
 * session (and first the RID, when one is given). It then builds a parameter object and seals it,
 * either here with the first Recipe ETK token or through inherited helpers. The sealed bytes are
 * wrapped in a secured-content request and sent through the shared RecipePatientServiceImpl
 * instance. Transport failures become IntegrationModuleException with a localized label, and the
 * response status is checked before any payload is unsealed. Any exception inside the try blocks
 * goes to Exceptionutils.errorHandler, and the methods with a result return null if that handler
 * returns.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using ikvm.@internal;
using global::java.lang;
using global::java.util;
using ClientTransportException = global::com.sun.xml.ws.client.ClientTransportException;
using ApplicationConfig = global::be.business.connector.common.ApplicationConfig;
using Exceptionutils = global::be.business.connector.core.utils.Exceptionutils;
using I18nHelper = global::be.business.connector.core.utils.I18nHelper;
using IntegrationModuleException = global::be.business.connector.core.exceptions.IntegrationModuleException;
using MarshallerHelper = global::be.business.connector.core.utils.MarshallerHelper;
using InsurabilityHandler = global::be.business.connector.core.handlers.InsurabilityHandler;
using EncryptionToken = global::be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken;
using SecuredContentType = global::be.belvilio.draratro.recipe.core.v1.SecuredContentType;
using RidValidator = global::be.business.connector.recipe.utils.RidValidator;
using ListPatientPrescriptionsResult = global::be.recipe.services.patient.ListPatientPrescriptionsResult;
using ListPatientPrescriptionsParam = global::be.recipe.services.patient.ListPatientPrescriptionsParam;
using ListPatientPrescriptionsRequest = global::be.belvilio.draratro.recipe.protocol.v1.ListPatientPrescriptionsRequest;
using ListPatientPrescriptionsResponse = global::be.belvilio.draratro.recipe.protocol.v1.ListPatientPrescriptionsResponse;
using UpdateFeedbackFlagParam = global::be.recipe.services.patient.UpdateFeedbackFlagParam;
using UpdatePatientFeedbackFlagRequest = global::be.belvilio.draratro.recipe.protocol.v1.UpdatePatientFeedbackFlagRequest;
using RevokePatientPrescriptionRequest = global::be.belvilio.draratro.recipe.protocol.v1.RevokePatientPrescriptionRequest;
using GetPrescriptionForPatientResult = global::be.recipe.services.patient.GetPrescriptionForPatientResult;
using GetPrescriptionForPatientRequest = global::be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPatientRequest;
using GetPrescriptionForPatientResponse = global::be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPatientResponse;
using RecipePatientServiceImpl = global::be.business.connector.recipe.patient.services.RecipePatientServiceImpl;
using ResponseType = global::be.belvilio.draratro.commons.protocol.v1.ResponseType;

namespace be.business.connector.recipe.patient
{
	
	
	/// <summary>
	/// Public entry point for patient operations; the sealing, status checking, ETK and
	/// symmetric-key helpers it calls come from AbstractPatientIntegrationModule.
	/// </summary>
	[Implements(new string[]{"be.business.connector.recipe.patient.PatientIntegrationModule"})]
	public class PatientIntegrationModuleImpl : AbstractPatientIntegrationModule, PatientIntegrationModule
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 183, 104, 106, 104})]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public PatientIntegrationModuleImpl()
		{
			// The configuration check runs before the inherited init, so init is only reached once
			// the configuration has been asserted as initialized.
			ApplicationConfig.getInstance().assertInitialized();
			base.init();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{
            159, 190, 202, 42, 198, 172, 102, 177, 102, 97, 
            63, 0, 197, 130, 125, 127, 2, 191, 6, 168, 
            97, 60, 162, 157, 98, 167
        })]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public virtual ListPatientPrescriptionsResult listOpenPrescriptions()
		{
			// Sits outside the try block, so a failure here reaches the caller directly instead of
			// passing through Exceptionutils.errorHandler.
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The result type is passed first and the parameter type second: the parameter
				// type is marshalled into the request, and the result type matches what is
				// unsealed from the response below.
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<ListPatientPrescriptionsResult>.Value, ClassLiteral<ListPatientPrescriptionsParam>.Value);
				// Only the first token of this list is used; an empty list makes get(0) throw, and
				// that exception is routed to errorHandler by the outer catch.
				List list = getEtkHelper().getRecipe_ETK();
				ListPatientPrescriptionsParam listPatientPrescriptionsParam = new ListPatientPrescriptionsParam();
				// The encoded symmetric key travels inside the sealed request, and the same
				// getSymmKey() is used below to unseal the response.
				listPatientPrescriptionsParam.setSymmKey(getSymmKey().getEncoded());
				ListPatientPrescriptionsRequest listPatientPrescriptionsRequest = new ListPatientPrescriptionsRequest();
				listPatientPrescriptionsRequest.setSecuredListPatientPrescriptionsRequest(createSecuredContentType(sealRequest((EncryptionToken)list.get(0), marshallerHelper.toXMLByteArray(listPatientPrescriptionsParam))));
				ListPatientPrescriptionsResponse listPatientPrescriptionsResponse;
				try
				{
					// A ClientTransportException is turned into an IntegrationModuleException with
					// the prescriber connection label; that new exception is then caught by the
					// outer catch as well.
					listPatientPrescriptionsResponse = RecipePatientServiceImpl.getInstance().listOpenPrescriptions(listPatientPrescriptionsRequest);
				}
				catch (ClientTransportException clientTransportException)
				{
					string label = I18nHelper.getLabel("error.connection.prescriber");
					throw new IntegrationModuleException(label, clientTransportException);
				}
				// The status is checked before unsealing, so an error response is reported before
				// any secured content is read.
				checkStatus((ResponseType)listPatientPrescriptionsResponse);
				return (ListPatientPrescriptionsResult)marshallerHelper.unsealWithSymmKey(listPatientPrescriptionsResponse.getSecuredListPatientPrescriptionsResponse().getSecuredContent(), getSymmKey());
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(ex, ByteCodeHelper.MapFlags.None));
			}
			// Reached only when errorHandler returns instead of throwing; callers must then handle
			// a null result.
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{
            159, 120, 162, 102, 202, 176, 172, 102, 103, 135, 
            103, 98, 63, 0, 229, 69, 127, 3, 126, 159, 
            6, 98, 135
        })]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
		{
			// The RID is validated before the session check, and both run outside the try, so
			// their failures go straight to the caller.
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// Object is given as the result type because this call unseals nothing from the
				// response; only the parameter is marshalled.
				MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<java.lang.Object>.Value, ClassLiteral<UpdateFeedbackFlagParam>.Value);
				List eTKToUse = getEtkHelper().getRecipe_ETK();
				UpdateFeedbackFlagParam updateFeedbackFlagParam = new UpdateFeedbackFlagParam();
				updateFeedbackFlagParam.setAllowFeedback(feedbackAllowed);
				updateFeedbackFlagParam.setRid(rid);
				UpdatePatientFeedbackFlagRequest updatePatientFeedbackFlagRequest;
				updatePatientFeedbackFlagRequest = new UpdatePatientFeedbackFlagRequest();
				updatePatientFeedbackFlagRequest.setSecuredUpdatePatientFeedbackFlagRequest(createSecuredContentType(sealRequest((EncryptionToken)eTKToUse.get(0), marshallerHelper.toXMLByteArray(updateFeedbackFlagParam))));
				try
				{
					// Only the response status matters here; the response carries nothing that
					// this method reads back.
					checkStatus((ResponseType)RecipePatientServiceImpl.getInstance().updateFeedbackFlag(updatePatientFeedbackFlagRequest));
				}
				catch (ClientTransportException clientTransportException)
				{
					string label = I18nHelper.getLabel("error.connection.prescriber");
					throw new IntegrationModuleException(label, clientTransportException);
				}
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(ex, ByteCodeHelper.MapFlags.None));
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{
            73, 102, 138, 137, 102, 173, 127, 1, 123, 191, 
            6, 98, 167
        })]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public virtual void revokePrescription(string rid, string reason)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			try
			{
				// The rid and reason are marshalled and sealed by an inherited helper, and the
				// resulting bytes are only wrapped here.
				byte[] sealedRevokePrescriptionParam = getSealedRevokePrescriptionParam(rid, reason);
				RevokePatientPrescriptionRequest revokePatientPrescriptionRequest = new RevokePatientPrescriptionRequest();
				revokePatientPrescriptionRequest.setSecuredRevokePatientPrescriptionRequest(createSecuredContentType(sealedRevokePrescriptionParam));
				try
				{
					checkStatus((ResponseType)RecipePatientServiceImpl.getInstance().revokePrescription(revokePatientPrescriptionRequest));
				}
				catch (ClientTransportException clientTransportException)
				{
					// Revoke and get-prescription report transport failures with the executor
					// label, while list and feedback-flag use the prescriber label.
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, clientTransportException);
				}
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(ex, ByteCodeHelper.MapFlags.None));
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{
            95, 102, 106, 102, 166, 136, 102, 102, 103, 135, 
            130, 124, 127, 2, 159, 6, 135, 109, 138, 125, 
            98, 135
        })]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public virtual GetPrescriptionForPatientResult getPrescription(string rid)
		{
			RidValidator.validateRid(rid);
			ApplicationConfig.getInstance().assertValidSession();
			// Clears the values held by InsurabilityHandler before the call, so nothing stored by
			// an earlier call stays in place for this response.
			InsurabilityHandler.setInsurability(null);
			InsurabilityHandler.setMessageId(null);
			try
			{
				byte[] sealedGetPrescriptionForPatientParam = getSealedGetPrescriptionForPatientParam(rid);
				GetPrescriptionForPatientRequest getPrescriptionForPatientRequest = new GetPrescriptionForPatientRequest();
				// The sealed bytes are set on a new SecuredContentType directly here, instead of
				// through createSecuredContentType as the other methods do.
				SecuredContentType securedContentType = new SecuredContentType();
				securedContentType.setSecuredContent(sealedGetPrescriptionForPatientParam);
				getPrescriptionForPatientRequest.setSecuredGetPrescriptionForPatientRequest(securedContentType);
				GetPrescriptionForPatientResponse getPrescriptionForPatientResponse;
				try
				{
					getPrescriptionForPatientResponse = RecipePatientServiceImpl.getInstance().getPrescriptionForPatient(getPrescriptionForPatientRequest);
				}
				catch (ClientTransportException clientTransportException)
				{
					string label = I18nHelper.getLabel("error.connection.executor");
					throw new IntegrationModuleException(label, clientTransportException);
				}
				checkStatus((ResponseType)getPrescriptionForPatientResponse);
				byte[] securedContent = getPrescriptionForPatientResponse.getSecuredGetPrescriptionForPatientResponse().getSecuredContent();
				// The secured content is unsealed into the result by the inherited
				// unsealPrescription, once checkStatus has passed.
				return unsealPrescription(securedContent);
			}
			catch (global::System.Exception ex)
			{
				Exceptionutils.errorHandler(ByteCodeHelper.MapException<global::System.Exception>(ex, ByteCodeHelper.MapFlags.None));
			}
			return null;
		}
	}
}
