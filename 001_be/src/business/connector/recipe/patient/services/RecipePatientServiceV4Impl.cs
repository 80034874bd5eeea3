/*
 * Patient client for recipe protocol v4, with operations for prescriptions, feedback flags,
 * vision, relations, reservations, status and RIDs. getInstance hands out a single instance, and
 * the constructor is private. Each public operation calls
 * GenericWebserviceCaller.callGenericWebservice directly with: the unwrapped request, the expected
 * response class, the endpoint resolved from the patient v4 key, this object's runtime class name,
 * four true flags and a quoted SOAP action. It then casts the result.
 * createDefaultGenericWebserviceRequest builds the envelope form instead, with the same endpoint,
 * SERVICE_NAME and the insurability handler switched off.
 */
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.belvilio.draratro.recipe.protocol.v4;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;

namespace be.business.connector.recipe.patient.services
{
	/// <summary>
	/// Patient client for the draraTro recipe protocol V4. Each operation unwraps its request, posts
	/// it to "endpoint.patient.v4" and names a per-operation SOAP action.
	/// </summary>
	public class RecipePatientServiceV4Impl : Object, RecipePatientServiceV4
	{
		/// <summary>
		/// The operations below repeat this key as a string literal instead of using the constant,
		/// so renaming the key means changing every call.
		/// </summary>
		private const string ENDPOINT_NAME = "endpoint.patient.v4";

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string SERVICE_NAME;

		/// <summary>
		/// Holds the shared instance once getInstance has created it; null before that.
		/// </summary>
		private static RecipePatientServiceV4 recipePatientService;

		[LineNumberTable(new byte[] { 9, 103, 138 })]
		public static RecipePatientServiceV4 getInstance()
		{
			// The first call creates the instance; each later call returns the stored one.
			if (recipePatientService == null)
			{
				recipePatientService = new RecipePatientServiceV4Impl();
			}
			return recipePatientService;
		}

		[LineNumberTable(new byte[] { 0, 104 })]
		private RecipePatientServiceV4Impl()
		{
		}

		[LineNumberTable(new byte[] { 20, 112, 57 })]
		public virtual GetPrescriptionResponse getPrescriptionForPatient(GetPrescriptionRequest request)
		{
			// The request is a wrapper: unwrap() supplies the object actually sent, so a null
			// request fails here before any call is made. The action keeps its surrounding double
			// quotes because SOAP 1.1 sends SOAPAction as a quoted string. The action name is
			// getPrescription, not the method name.
			return (GetPrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<GetPrescriptionResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription\"");
		}

		[LineNumberTable(new byte[] { 30, 112, 57 })]
		public virtual RevokePrescriptionResponse revokePrescription(RevokePrescriptionRequest request)
		{
			// Same call shape as getPrescriptionForPatient; only the request, the response class
			// and the action string differ.
			return (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<RevokePrescriptionResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
		}

		[LineNumberTable(new byte[] { 40, 112, 57 })]
		public virtual ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptionsRequest request)
		{
			return (ListOpenPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<ListOpenPrescriptionsResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions\"");
		}

		[LineNumberTable(new byte[] { 50, 112, 57 })]
		public virtual PutFeedbackFlagResponse putFeedbackFlag(PutFeedbackFlagRequest request)
		{
			// Action names follow the method names except for getPrescriptionForPatient and
			// putVision, so check the action string when adding or renaming an operation.
			return (PutFeedbackFlagResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<PutFeedbackFlagResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:putFeedbackFlag\"");
		}

		[LineNumberTable(new byte[] { 60, 118, 51 })]
		public virtual GetVisionResponse getVision(GetVisionRequest request)
		{
			return (GetVisionResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<GetVisionResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:getVision\"");
		}

		[LineNumberTable(new byte[] { 69, 112, 57 })]
		public virtual PutVisionForPatientResponse putVision(PutVisionForPatientRequest request)
		{
			// The action here is putVisionForPatient, which matches the request type rather than
			// the method name.
			return (PutVisionForPatientResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<PutVisionForPatientResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPatient\"");
		}

		[LineNumberTable(new byte[] { 79, 112, 57 })]
		public virtual ListRelationsResponse listRelations(ListRelationsRequest request)
		{
			return (ListRelationsResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<ListRelationsResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:listRelations\"");
		}

		[LineNumberTable(new byte[] { 89, 112, 57 })]
		public virtual CreateRelationResponse createRelation(CreateRelationRequest request)
		{
			// The relation operations share one endpoint with the prescription operations; only
			// the SOAP action tells the service which operation is meant.
			return (CreateRelationResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<CreateRelationResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:createRelation\"");
		}

		[LineNumberTable(new byte[] { 99, 112, 57 })]
		public virtual RevokeRelationResponse revokeRelation(RevokeRelationRequest request)
		{
			return (RevokeRelationResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<RevokeRelationResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:revokeRelation\"");
		}

		[LineNumberTable(new byte[] { 109, 112, 57 })]
		public virtual CreateReservationResponse createReservation(CreateReservationRequest request)
		{
			return (CreateReservationResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<CreateReservationResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:createReservation\"");
		}

		[LineNumberTable(new byte[] { 119, 112, 57 })]
		public virtual GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest request)
		{
			return (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<GetPrescriptionStatusResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
		}

		[LineNumberTable(new byte[]
		{
			160,
			65,
			112,
			57
		})]
		public virtual ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest request)
		{
			// The request type, the response class and the action must all name the same
			// operation. The caller builds its result from the passed class, and the cast expects
			// that class, so a mismatch surfaces at run time.
			return (ListRidsHistoryResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<ListRidsHistoryResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory\"");
		}

		[LineNumberTable(new byte[]
		{
			160,
			75,
			112,
			57
		})]
		public virtual ListOpenRidsResponse listOpenRids(ListOpenRidsRequest request)
		{
			// Like every operation above, this one passes the runtime class name of this object in
			// the position where the envelope builder uses SERVICE_NAME.
			return (ListOpenRidsResponse)GenericWebserviceCaller.callGenericWebservice(
				(object)request.unwrap(),
				ClassLiteral<ListOpenRidsResponse>.Value,
				EndpointResolver.getEndpointUrlString("endpoint.patient.v4"),
				Object.instancehelper_getClass(this).getName(),
				true,
				true,
				true,
				true,
				"\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenRids\"");
		}

		[LineNumberTable(new byte[]
		{
			160,
			88,
			102,
			103,
			112,
			107,
			103,
			103,
			103,
			103
		})]
		private GenericWebserviceRequest createDefaultGenericWebserviceRequest(object o)
		{
			// Unlike the direct calls above, this wraps the object in a GenericWebserviceRequest
			// and turns the insurability handler off; the logging, SOAP fault and mustUnderstand
			// handlers are on.
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(o);
			genericWebserviceRequest.setEndpoint(EndpointResolver.getEndpointUrlString("endpoint.patient.v4"));
			genericWebserviceRequest.setServiceName(SERVICE_NAME);
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddMustUnderstandHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(false);
			return genericWebserviceRequest;
		}

		[LineNumberTable(42)]
		static RecipePatientServiceV4Impl()
		{
			// Set once when the class is initialised, before getInstance or any instance method
			// can run; it holds this class's own name.
			SERVICE_NAME = ClassLiteral<RecipePatientServiceV4Impl>.Value.getName();
		}
	}
}
