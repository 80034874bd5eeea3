/*
 * Sends patient-side prescription, vision, reservation, status and open-RID requests to the
 * service configured under the patient v4 endpoint key, and returns the typed reply. Callers get
 * the one shared object through getInstance, because the constructor is private. Each public
 * operation passes its request object to createDefaultGenericWebserviceRequest. That method fills
 * in the endpoint, the service name and the handler switches. The operation then hands this
 * envelope and the expected response class to GenericWebserviceCaller.callGenericWebservice and
 * casts what comes back. The static constructor sets SERVICE_NAME before any of this runs.
 */
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.recipe.services.patient;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;

namespace be.business.connector.recipe.patient.services
{
	public class RecipePatientServiceDevV4Impl : Object, RecipePatientServiceDevV4
	{
		/// <summary>
		/// This is a configuration key, not a URL; EndpointResolver turns it into an address each
		/// time a request is built.
		/// </summary>
		private const string ENDPOINT_NAME = "endpoint.patient.v4";

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string SERVICE_NAME;

		/// <summary>
		/// Filled in lazily by getInstance and stays null until the first call.
		/// </summary>
		private static RecipePatientServiceDevV4 recipePatientService;

		[LineNumberTable(new byte[] { 159, 191, 103, 138 })]
		public static RecipePatientServiceDevV4 getInstance()
		{
			// The first call creates the instance; each later call returns the stored one.
			if (recipePatientService == null)
			{
				recipePatientService = new RecipePatientServiceDevV4Impl();
			}
			return recipePatientService;
		}

		[LineNumberTable(new byte[] { 159, 182, 104 })]
		private RecipePatientServiceDevV4Impl()
		{
		}

		[LineNumberTable(new byte[]
		{
			52,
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
			// These handler choices apply to every operation of this class: the logging, SOAP
			// fault and mustUnderstand handlers are added, and the insurability handler is not.
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(o);
			// The endpoint is resolved again for every request rather than stored, so each call
			// reads the current configured value.
			genericWebserviceRequest.setEndpoint(EndpointResolver.getEndpointUrlString(ENDPOINT_NAME));
			genericWebserviceRequest.setServiceName(SERVICE_NAME);
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddMustUnderstandHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(false);
			return genericWebserviceRequest;
		}

		[LineNumberTable(64)]
		public virtual GetPrescriptionForPatientResponse getPrescriptionForPatient(GetPrescriptionForPatient getPrescriptionForPrescriberRequest)
		{
			// The response class tells the caller what to produce, and the cast narrows its result
			// to that same type, so the two must agree. Every operation below repeats this pattern
			// and changes only the request and response types.
			return (GetPrescriptionForPatientResponse)GenericWebserviceCaller.callGenericWebservice(
				createDefaultGenericWebserviceRequest(getPrescriptionForPrescriberRequest), ClassLiteral<GetPrescriptionForPatientResponse>.Value);
		}

		[LineNumberTable(77)]
		public virtual RevokePrescriptionResponse revokePrescription(RevokePrescription revokePrescriptionRequest)
		{
			return (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(
				createDefaultGenericWebserviceRequest(revokePrescriptionRequest), ClassLiteral<RevokePrescriptionResponse>.Value);
		}

		[LineNumberTable(90)]
		public virtual ListPatientPrescriptionResponse listOpenPrescriptions(ListPatientPrescription listOpenPrescriptionsRequest)
		{
			return (ListPatientPrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(
				createDefaultGenericWebserviceRequest(listOpenPrescriptionsRequest), ClassLiteral<ListPatientPrescriptionResponse>.Value);
		}

		[LineNumberTable(118)]
		public virtual GetVisionResponse getVision(GetVision request)
		{
			return (GetVisionResponse)GenericWebserviceCaller.callGenericWebservice(
				createDefaultGenericWebserviceRequest(request), ClassLiteral<GetVisionResponse>.Value);
		}

		[LineNumberTable(126)]
		public virtual PutVisionResponse putVision(PutVision request)
		{
			return (PutVisionResponse)GenericWebserviceCaller.callGenericWebservice(
				createDefaultGenericWebserviceRequest(request), ClassLiteral<PutVisionResponse>.Value);
		}

		[LineNumberTable(134)]
		public virtual CreateReservationResponse createReservation(CreateReservation request)
		{
			return (CreateReservationResponse)GenericWebserviceCaller.callGenericWebservice(
				createDefaultGenericWebserviceRequest(request), ClassLiteral<CreateReservationResponse>.Value);
		}

		[LineNumberTable(142)]
		public virtual GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus request)
		{
			return (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(
				createDefaultGenericWebserviceRequest(request), ClassLiteral<GetPrescriptionStatusResponse>.Value);
		}

		[LineNumberTable(150)]
		public virtual ListOpenRidsResponse listOpenRids(ListOpenRids listOpenRids)
		{
			return (ListOpenRidsResponse)GenericWebserviceCaller.callGenericWebservice(
				createDefaultGenericWebserviceRequest(listOpenRids), ClassLiteral<ListOpenRidsResponse>.Value);
		}

		[LineNumberTable(32)]
		static RecipePatientServiceDevV4Impl()
		{
			// Runs once, when the class is initialised, so SERVICE_NAME is set before any request
			// can be built; it holds this class's own name.
			SERVICE_NAME = ClassLiteral<RecipePatientServiceDevV4Impl>.Value.getName();
		}
	}
}
