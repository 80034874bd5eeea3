/*
 * Sends version-4 prescriber operations to a remote web service using one shared pattern. Each
 * public method hands its request object to createDefaultGenericWebserviceRequest, which packs it
 * with the endpoint URL, the service name and handler switches. The method then passes that
 * package and the expected response class to GenericWebserviceCaller.callGenericWebservice and
 * casts the returned object. Nothing is kept between calls except the instance held for
 * getInstance, so the operations may be called in any order. The endpoint URL is looked up again
 * on every call rather than stored.
 */
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.recipe.services.prescriber;
using ikvm.@internal;
using java.lang;

namespace be.business.connector.recipe.prescriber.services {
	public class RecipePrescriberServiceDevV4Impl : global::java.lang.Object, RecipePrescriberServiceDevV4 
	{
		/// <summary>
		/// Lookup key for the endpoint URL. The same text is written out literally in
		/// createDefaultGenericWebserviceRequest, so a change to the key has to be made there as
		/// well.
		/// </summary>
		private const global::System.String ENDPOINT_NAME = "endpoint.prescriber.v4";
		/// <summary>
		/// Fully qualified name of this class, read from the IKVM class literal (the Java Class
		/// object). It is computed once when the type is initialized and set as the service name on
		/// every request.
		/// </summary>
		private static global::System.String SERVICE_NAME = ClassLiteral<global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl>.Value.getName();
		/// <summary>
		/// The instance that getInstance hands out; it is null until the first getInstance call.
		/// </summary>
		private static global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4 recipePrescriberService;
		
		public static void asy()
		{
		}
		
		/// <summary>
		/// Creates the instance on the first call and returns that same object on every later call,
		/// so all callers share it.
		/// </summary>
		public static global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4 getInstance()
		{
			if (global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.recipePrescriberService == null) {
				global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.recipePrescriberService = new global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl();
			}
			return global::be.business.connector.recipe.prescriber.services.RecipePrescriberServiceDevV4Impl.recipePrescriberService;
		}
		
		/// <summary>
		/// Internal, so code outside this assembly can obtain the service only through getInstance;
		/// there is no state to set up.
		/// </summary>
		internal RecipePrescriberServiceDevV4Impl()
		{
			/* empty */
		}
		
		
		
		/// <summary>
		/// Builds the envelope every operation uses. The request object is stored as given, and
		/// EndpointResolver is asked for the URL at this moment, so a changed endpoint takes effect
		/// on the next call.
		/// </summary>
		private global::be.business.connector.core.services.GenericWebserviceRequest createDefaultGenericWebserviceRequest(global::System.Object request) {
			global::be.business.connector.core.services.GenericWebserviceRequest webserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			webserviceRequest.setRequest(request);
			webserviceRequest.setEndpoint(global::be.business.connector.projects.common.utils.EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"));
			webserviceRequest.setServiceName(SERVICE_NAME);
			// Logging, SOAP fault and mustUnderstand handlers are switched on and the insurability
			// handler is left off; because every operation goes through here, changing a flag
			// changes it for all of them.
			webserviceRequest.setAddLoggingHandler(true);
			webserviceRequest.setAddSoapFaultHandler(true);
			webserviceRequest.setAddMustUnderstandHandler(true);
			webserviceRequest.setAddInsurabilityHandler(false);
			return webserviceRequest;
		}
		
		
		/// <summary>
		/// Sends a GetPrescriptionForPrescriber and expects a GetPrescriptionForPrescriberResponse.
		/// The response class is passed alongside the wrapped request, and the returned Object is
		/// cast to it, so a result of any other type makes the cast throw.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResponse getPrescriptionForPrescriber(global::be.recipe.services.prescriber.GetPrescriptionForPrescriber getPrescriptionForPrescriberRequest) {
			return (global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(getPrescriptionForPrescriberRequest), ClassLiteral<global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResponse>.Value);
		}
		
		
		/// <summary>
		/// The method name and the message types differ: putFeedbackFlag sends an
		/// UpdateFeedbackFlag and expects an UpdateFeedbackFlagResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.UpdateFeedbackFlagResponse putFeedbackFlag(global::be.recipe.services.prescriber.UpdateFeedbackFlag updateFeedbackFlagRequest) {
			return (global::be.recipe.services.prescriber.UpdateFeedbackFlagResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(updateFeedbackFlagRequest), ClassLiteral<global::be.recipe.services.prescriber.UpdateFeedbackFlagResponse>.Value);
		}
		
		
		/// <summary>
		/// Sends a ListFeedbacks and casts the result to ListFeedbacksResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.ListFeedbacksResponse listFeedbacks(global::be.recipe.services.prescriber.ListFeedbacks listFeedbacksRequest) {
			return (global::be.recipe.services.prescriber.ListFeedbacksResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(listFeedbacksRequest), ClassLiteral<global::be.recipe.services.prescriber.ListFeedbacksResponse>.Value);
		}
		
		
		/// <summary>
		/// Sends a RevokePrescription and casts the result to RevokePrescriptionResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.RevokePrescriptionResponse revokePrescription(global::be.recipe.services.prescriber.RevokePrescription paramRevokePrescriptionRequest) {
			return (global::be.recipe.services.prescriber.RevokePrescriptionResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(paramRevokePrescriptionRequest), ClassLiteral<global::be.recipe.services.prescriber.RevokePrescriptionResponse>.Value);
		}
		
		
		/// <summary>
		/// Sends a SendNotification and casts the result to SendNotificationResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.SendNotificationResponse sendNotification(global::be.recipe.services.prescriber.SendNotification paramSendNotificationRequest) {
			return (global::be.recipe.services.prescriber.SendNotificationResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(paramSendNotificationRequest), ClassLiteral<global::be.recipe.services.prescriber.SendNotificationResponse>.Value);
		}
		
		
		/// <summary>
		/// Sends a CreatePrescription, which is wrapped with the shared endpoint and flags; the
		/// returned Object is cast to CreatePrescriptionResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.CreatePrescriptionResponse createPrescription(global::be.recipe.services.prescriber.CreatePrescription request) {
			return (global::be.recipe.services.prescriber.CreatePrescriptionResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<global::be.recipe.services.prescriber.CreatePrescriptionResponse>.Value);
		}
		
		
		/// <summary>
		/// The method name and the message types differ: getValidationProperties sends a
		/// ValidationProperties and expects a ValidationPropertiesResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.ValidationPropertiesResponse getValidationProperties(global::be.recipe.services.prescriber.ValidationProperties request) {
			return (global::be.recipe.services.prescriber.ValidationPropertiesResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<global::be.recipe.services.prescriber.ValidationPropertiesResponse>.Value);
		}
		
		
		/// <summary>
		/// Example trace: a GetPrescriptionStatus goes into createDefaultGenericWebserviceRequest,
		/// the envelope and the GetPrescriptionStatusResponse class go to callGenericWebservice,
		/// and the result comes back cast to GetPrescriptionStatusResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.GetPrescriptionStatusResponse getPrescriptionStatus(global::be.recipe.services.prescriber.GetPrescriptionStatus request) {
			return (global::be.recipe.services.prescriber.GetPrescriptionStatusResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<global::be.recipe.services.prescriber.GetPrescriptionStatusResponse>.Value);
		}
		
		
		/// <summary>
		/// Sends a ListOpenRids and casts the result to ListOpenRidsResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.ListOpenRidsResponse listOpenRids(global::be.recipe.services.prescriber.ListOpenRids request) {
			return (global::be.recipe.services.prescriber.ListOpenRidsResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<global::be.recipe.services.prescriber.ListOpenRidsResponse>.Value);
		}
		
		
		/// <summary>
		/// The method name and the message types differ: putVisionForPrescriber sends a PutVision
		/// and expects a PutVisionResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.PutVisionResponse putVisionForPrescriber(global::be.recipe.services.prescriber.PutVision request) {
			return (global::be.recipe.services.prescriber.PutVisionResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<global::be.recipe.services.prescriber.PutVisionResponse>.Value);
		}
		
		
		/// <summary>
		/// Sends a ListRidsHistory and casts the result to ListRidsHistoryResponse.
		/// </summary>
		public virtual global::be.recipe.services.prescriber.ListRidsHistoryResponse listRidsHistory(global::be.recipe.services.prescriber.ListRidsHistory request) {
			return (global::be.recipe.services.prescriber.ListRidsHistoryResponse) global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<global::be.recipe.services.prescriber.ListRidsHistoryResponse>.Value);
		}
	}
}
