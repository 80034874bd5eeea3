/*
 * Sends patient recipe web service requests. Each of the four operations wraps its request in a
 * GenericWebserviceRequest built by the same helper. That request goes to GenericWebserviceCaller
 * with the expected response class, and the result is cast to that type. The constructor is
 * private, so callers get the one shared instance through getInstance. The endpoint URL is looked
 * up through EndpointResolver under a fixed key each time a request is built.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

using ikvm.@internal;
using GenericWebserviceRequest = global::be.business.connector.core.services.GenericWebserviceRequest;
using GenericWebserviceCaller = global::be.business.connector.core.services.GenericWebserviceCaller;
using EndpointResolver = global::be.business.connector.projects.common.utils.EndpointResolver;
using ListPatientPrescriptionsRequest = global::be.belvilio.draratro.recipe.protocol.v1.ListPatientPrescriptionsRequest;
using ListPatientPrescriptionsResponse = global::be.belvilio.draratro.recipe.protocol.v1.ListPatientPrescriptionsResponse;
using UpdatePatientFeedbackFlagRequest = global::be.belvilio.draratro.recipe.protocol.v1.UpdatePatientFeedbackFlagRequest;
using UpdatePatientFeedbackFlagResponse = global::be.belvilio.draratro.recipe.protocol.v1.UpdatePatientFeedbackFlagResponse;
using RevokePatientPrescriptionRequest = global::be.belvilio.draratro.recipe.protocol.v1.RevokePatientPrescriptionRequest;
using RevokePatientPrescriptionResponse = global::be.belvilio.draratro.recipe.protocol.v1.RevokePatientPrescriptionResponse;
using GetPrescriptionForPatientRequest = global::be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPatientRequest;
using GetPrescriptionForPatientResponse = global::be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPatientResponse;
using RecipePatientService = global::be.business.connector.recipe.patient.services.RecipePatientService;

namespace be.business.connector.recipe.patient.services
{
	
	
	
	public class RecipePatientServiceImpl : global::java.lang.Object, RecipePatientService
	{
		/// <summary>
		/// Configuration key passed to EndpointResolver to find the patient service URL.
		/// </summary>
		private const string ENDPOINT_NAME = "endpoint.patient";
		
		/// <summary>
		/// Set once in the static constructor to this class's fully qualified name and attached to
		/// every request as its service name.
		/// </summary>
		private static readonly string SERVICE_NAME;
		
		/// <summary>
		/// Holds the shared instance; it stays null until the first getInstance call.
		/// </summary>
		private static RecipePatientService recipePatientService;
		
		static RecipePatientServiceImpl()
		{
			SERVICE_NAME = ClassLiteral<RecipePatientServiceImpl>.Value.getName();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 175, 104})]
		private RecipePatientServiceImpl()
		{
		}
		
		/// <summary>
		/// The first call creates the instance and later calls return that same object, so all
		/// callers share one service.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{159, 184, 103, 138})]
		public static RecipePatientService getInstance()
		{
			if (recipePatientService == null)
			{
				recipePatientService = new RecipePatientServiceImpl();
			}
			return recipePatientService;
		}
		
		/// <summary>
		/// Builds the common request shape: the payload, the resolved endpoint and the service
		/// name. The logging, SOAP fault and mustUnderstand handlers are turned on, and the
		/// insurability handler is turned off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{78, 102, 103, 112, 107, 103, 103, 103, 103})]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		private GenericWebserviceRequest createDefaultGenericWebserviceRequest(object request)
		{
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(request);
			// The endpoint is resolved each time a request is built rather than stored in a field.
			genericWebserviceRequest.setEndpoint(EndpointResolver.getEndpointUrlString(ENDPOINT_NAME));
			genericWebserviceRequest.setServiceName(SERVICE_NAME);
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddMustUnderstandHandler(true);
			// No insurability handler is added to any call made through this class, since every
			// operation uses this helper.
			genericWebserviceRequest.setAddInsurabilityHandler(false);
			return genericWebserviceRequest;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{11, 103, 5})]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public virtual GetPrescriptionForPatientResponse getPrescriptionForPatient(GetPrescriptionForPatientRequest getPrescriptionForPrescriberRequest)
		{
			// The response class tells the generic caller what type to produce; the cast here only
			// narrows the returned Object.
			return (GetPrescriptionForPatientResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(getPrescriptionForPrescriberRequest), ClassLiteral<GetPrescriptionForPatientResponse>.Value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{28, 103, 5})]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public virtual RevokePatientPrescriptionResponse revokePrescription(RevokePatientPrescriptionRequest revokePrescriptionRequest)
		{
			// Same pattern as the other operations: wrap the request, call the service, cast to
			// the revoke response type.
			return (RevokePatientPrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(revokePrescriptionRequest), ClassLiteral<RevokePatientPrescriptionResponse>.Value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{45, 103, 5})]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public virtual ListPatientPrescriptionsResponse listOpenPrescriptions(ListPatientPrescriptionsRequest listOpenPrescriptionsRequest)
		{
			// The caller checks the status of the returned response and unseals its secured
			// content.
			return (ListPatientPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(listOpenPrescriptionsRequest), ClassLiteral<ListPatientPrescriptionsResponse>.Value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]{63, 103, 5})]
		[Throws(new string[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		public virtual UpdatePatientFeedbackFlagResponse updateFeedbackFlag(UpdatePatientFeedbackFlagRequest updateFeedbackFlagRequest)
		{
			// The returned response is used by the caller only for its status check.
			return (UpdatePatientFeedbackFlagResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(updateFeedbackFlagRequest), ClassLiteral<UpdatePatientFeedbackFlagResponse>.Value);
		}
	}
}
