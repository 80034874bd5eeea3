/*
 * Calls the same operations as RecipePrescriberServiceDevV4Impl, but with the protocol request
 * types. Each public method unwraps its request and calls an overload of
 * GenericWebserviceCaller.callGenericWebservice, passing it the unwrapped payload, the expected
 * response class, the endpoint URL from EndpointResolver, the runtime class name, four flags all
 * set to true and a SOAP action string for that operation. The returned Object is cast to the
 * matching protocol response type. Apart from the instance kept for getInstance nothing is stored,
 * so the methods can be called in any order.
 */
using be.business.connector.projects.common.utils;
using be.business.connector.core.services;

using be.belvilio.draratro.recipe.protocol.v4;
using be.belvilio.draratro.recipe.core.v4;
using ikvm.@internal;
using java.lang;

namespace be.business.connector.recipe.prescriber.services {
	public class RecipePrescriberServiceV4Impl : global::java.lang.Object, RecipePrescriberServiceV4 
	{

		/// <summary>
		/// Key for the endpoint lookup. Each method writes the same text out as a literal, so
		/// changing the key means changing every call below as well.
		/// </summary>
		private const global::System.String ENDPOINT_NAME = "endpoint.prescriber.v4";
		/// <summary>
		/// The instance returned by getInstance; it is null until the first getInstance call.
		/// </summary>
		private static global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4 recipePrescriberService;

		/// <summary>
		/// Creates the instance on the first call and returns that same object afterwards, so every
		/// caller shares one instance.
		/// </summary>
		public static global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4 getInstance()
		{
			if(recipePrescriberService == null) 
			{
				recipePrescriberService = new global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl();
			}
			return recipePrescriberService;
		}
		
		/// <summary>
		/// Private, so getInstance is the only way to obtain an instance.
		/// </summary>
		private RecipePrescriberServiceV4Impl()
		{
		}
		
		/// <summary>
		/// Passes request.unwrap() rather than the request itself, so a null request fails at
		/// unwrap() before any remote call is made. The service name is read from the object's
		/// runtime class on each call instead of from a stored field. The SOAP action value carries
		/// its own double-quote characters inside the string.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse getPrescriptionForPrescriber(global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription\""));
		}
		
		/// <summary>
		/// The four true flags are positional arguments whose meaning is set by this
		/// callGenericWebservice overload, so their order must match its parameter list. The action
		/// string ends in putFeedbackFlag.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagResponse putFeedbackFlag(global::be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:putFeedbackFlag\""));
		}
		
		/// <summary>
		/// Unwraps a ListFeedbacksRequest and casts the result to ListFeedbacksResponse; a result
		/// of any other type makes the cast throw.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksResponse listFeedbacks(global::be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listFeedbacks\""));
		}
		
		/// <summary>
		/// Unwraps a RevokePrescriptionRequest, sends it with the revokePrescription action and
		/// casts the result to RevokePrescriptionResponse.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse revokePrescription(global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\""));
		}
		
		/// <summary>
		/// Unwraps a SendNotificationRequest, sends it with the sendNotification action and casts
		/// the result to SendNotificationResponse.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.SendNotificationResponse sendNotification(global::be.belvilio.draratro.recipe.protocol.v4.SendNotificationRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.SendNotificationResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.SendNotificationResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:sendNotification\""));
		}
		
		/// <summary>
		/// Example trace: a CreatePrescriptionRequest is unwrapped, and the payload is sent with
		/// the CreatePrescriptionResponse class, the looked-up URL, this class's name, four true
		/// flags and the createPrescription action. The returned Object comes back cast to
		/// CreatePrescriptionResponse.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse createPrescription(global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:createPrescription\""));
		}
		
		/// <summary>
		/// Unwraps a GetValidationPropertiesRequest, sends it with the getValidationProperties
		/// action and casts the result to GetValidationPropertiesResponse.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesResponse getValidationProperties(global::be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getValidationProperties\""));
		}
		
		/// <summary>
		/// Unwraps a GetPrescriptionStatusRequest, sends it with the getPrescriptionStatus action
		/// and casts the result to GetPrescriptionStatusResponse.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse getPrescriptionStatus(global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\""));
		}
		
		/// <summary>
		/// Unwraps a ListOpenRidsRequest and casts the result to ListOpenRidsResponse. The action
		/// string is passed exactly as written, including its letter case.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse listOpenRids(global::be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:ListOpenRids\""));
		}
		
		/// <summary>
		/// Unwraps a PutVisionForPrescriberRequest, sends it with the putVisionForPrescriber action
		/// and casts the result to PutVisionForPrescriberResponse.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponse putVisionForPrescriber(global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPrescriber\""));
		}
		
		/// <summary>
		/// Unwraps a ListRidsHistoryRequest, sends it with the listRidsHistory action and casts the
		/// result to ListRidsHistoryResponse. Like every method here, it looks up the endpoint URL
		/// again for this call.
		/// </summary>
		public virtual global::be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse listRidsHistory(global::be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest request)
		{
			return ((global::be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse) GenericWebserviceCaller.callGenericWebservice((global::System.Object) request.unwrap(), ClassLiteral<global::be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), global::java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory\""));
		}
	}
}
