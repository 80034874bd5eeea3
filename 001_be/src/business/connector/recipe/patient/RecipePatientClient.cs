/*
 * Patient-side client for the prescription service's v4 protocol. Most public operations turn an
 * API request into a service parameter object with a toJAXB-style builder, send it through a
 * transport method (create, list, get or update), and then either map the decrypted result back to
 * API types or throw. Each transport path puts the client's symmKey into the parameter before
 * encrypting it. It then wraps the parameter in a protocol request carrying the program id and a
 * traceId value, and sends it through GenericWebserviceCaller to the configured address. A
 * rejected status becomes Rejected, RejectedWithResponse or, for a general list error,
 * RuntimeExceptionWithResponse. The many small nested classes are the Function, Supplier and
 * Consumer objects handed to Optional and stream calls, each holding the object it reads from or
 * writes into.
 */
using be.business.connector.common.draratro;
using be.business.connector.core.services;
using be.business.connector.core.utils;
using be.business.connector.recipe.utils;

namespace be.business.connector.recipe.patient
{
	/// <summary>
	/// Implements the patient commands and simplified services listed here. Its own state is only
	/// the addressKey constant and the legacy version supplier. Everything else the calls share is
	/// inherited: symmKey, address, traceId and captureTraceId.
	/// </summary>
	public class RecipePatientClient : AbstractRecipeClient, be.recipe.api.reservation.patient.ReservationService.Simplified, be.recipe.api.patient.AddReservation.Command, be.recipe.api.patient.CancelReservation.Command, be.recipe.api.patient.UpdateContactDetails.Command, be.recipe.api.patient.PrescriptionService.Simplified, be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.GetPrescriptionStatus.Command, be.recipe.api.patient.LockPrescription
	{
		/// <summary>
		/// Holds the same text that every constructor passes as a literal to the base class.
		/// Changing this constant alone does not change the endpoint key the constructors use.
		/// </summary>
		public const string addressKey = "endpoint.patient.v4";

		/// <summary>
		/// Gives the version used by addLegacy. Every constructor sets it to a supplier that
		/// returns ONE (version 1). It is public and mutable, so a caller can swap it for another
		/// CreateReservationVersion. The value is cast, so a supplier returning anything else fails
		/// with a cast error in toJAXBLegacy.
		/// </summary>
		public global::java8.util.function.Supplier legacyCreateReservationVersion;

		/// <summary>
		/// Builds the API reservation around the given prescription, so the reservation holds a
		/// reference to it. Status is matched by constant name through valueOf, so a server status
		/// whose name has no API counterpart fails there. Contact preference goes through
		/// JAXB.from, and email and phone are copied unchanged.
		/// </summary>
		private be.recipe.api.reservation.Reservation fromJAXB(be.recipe.services.patient.GetPrescriptionForPatientResult.Reservation reservation, be.recipe.api.Prescription.Encrypted encryptedPrescription)
		{
			return be.recipe.api.reservation.Reservation.Simple.reservation(encryptedPrescription).executor(be.recipe.api.executor.Executor.ID.executorId(reservation.getExecutorId())).status(be.recipe.api.reservation.Reservation.Status.valueOf(reservation.getStatus().name())).contactPreference(be.business.connector.recipe.utils.JAXB.from(reservation.getContactPreference())).email(reservation.getEmail()).phoneNumber(reservation.getPhoneNumber());
		}

		/// <summary>
		/// Used only for reservation date-times in list results, through
		/// ReservationDateTimeConsumer.
		/// </summary>
		private static org.threeten.bp.LocalDateTime fromJAXB(java.util.Calendar date)
		{
			// Takes the calendar's instant in epoch milliseconds and views it in the system
			// default zone, then drops the zone. The calendar's own time zone plays no part, so
			// the same instant gives different local times on hosts with different default zones.
			return org.threeten.bp.Instant.ofEpochMilli(date.getTimeInMillis()).atZone(org.threeten.bp.ZoneId.systemDefault()).toLocalDateTime();
		}

		/// <summary>
		/// Converts one open prescription from a list result into the API response, field by field.
		/// Status is matched by constant name, axf takes the expiration date and axa the creation
		/// date through the shared date helpers, viewer is parsed from the vision text, and vision
		/// holds the other-prescriber setting. It runs once per element, only when the stream from
		/// PrescriptionsSupplier is consumed.
		/// </summary>
		private static be.recipe.api.patient.ListPrescriptions.Response.Encrypted toResponse(be.recipe.services.patient.GetOpenPrescriptionForPatient openPrescriptions)
		{
			be.recipe.api.patient.ListPrescriptions.Response.Encrypted.Simple response = be.recipe.api.patient.ListPrescriptions.Response.Encrypted.Simple.response(be.recipe.api.Prescription.RID.prescriptionID(openPrescriptions.getRid()));
			response.prescriptionRid = be.recipe.api.Prescription.RID.prescriptionID(openPrescriptions.getRid());
			response.patientId = be.recipe.api.patient.Patient.ID.patientID(openPrescriptions.getPatientId());
			response.prescriberId = be.recipe.api.prescriber.Prescriber.ID.prescriberID(openPrescriptions.getPrescriberId());
			response.prescriptionType = be.recipe.api.Prescription.Type.prescriptionType(openPrescriptions.getPrescriptionType());
			response.prescriptionStatus = be.recipe.api.Prescription.Status.valueOf(openPrescriptions.getPrescriptionStatus().name());
			response.axf = AbstractRecipeClient.toLocalDate(openPrescriptions.getExpirationDate());
			response.axa = AbstractRecipeClient.toLocalDateTime(openPrescriptions.getCreationDate());
			response.viewer = be.business.connector.recipe.utils.PrescriptionViewerFormat.parse(openPrescriptions.getVision());
			response.vision = be.business.connector.recipe.utils.JAXB.from(openPrescriptions.getVisionOtherPrescribers());
			// The reservation option is present only when getReservedAtNihii is non-null. In that
			// case ReservationFunction fills the reservation from the same openPrescriptions
			// record.
			response.reservationOption = global::java8.util.Optional.ofNullable(openPrescriptions.getReservedAtNihii()).map(new RecipePatientClient.ReservationFunction(openPrescriptions));
			return response;
		}

		/// <summary>
		/// Returns a new stateless mapping function on each call. PrescriptionsSupplier uses it to
		/// send each element through toResponse.
		/// </summary>
		private static global::java8.util.function.Function toListPrescriptionsResponseEncrypted()
		{
			return new RecipePatientClient.ListPrescriptionsResponseEncryptedFunction();
		}

		/// <summary>
		/// Converts one sort entry. The attribute is cast to Prescription.Attribute, so an
		/// attribute of another type fails with a cast error, and an unsupported attribute fails in
		/// the attribute overload. The sort order goes through JAXB.toJAXB.
		/// </summary>
		private be.recipe.services.core.PrescriptionSortedBy.SortedBy toJAXB(be.recipe.api.series.SortedBy sortedBy)
		{
			be.recipe.services.core.PrescriptionSortedBy.SortedBy sortedBy2 = new be.recipe.services.core.PrescriptionSortedBy.SortedBy();
			sortedBy2.setAttribute(toJAXB((be.recipe.api.Prescription.Attribute)sortedBy.attribute));
			sortedBy2.setOrder(be.business.connector.recipe.utils.JAXB.toJAXB(sortedBy.sortOrder));
			return sortedBy2;
		}

		private be.recipe.services.core.PrescriptionSortedBy toJAXB(be.recipe.api.series.SortedBy[] sortedBies)
		{
			be.recipe.services.core.PrescriptionSortedBy prescriptionSortedBy = new be.recipe.services.core.PrescriptionSortedBy();
			// Each array entry is converted by toJAXB(SortedBy) and added to the list of the one
			// PrescriptionSortedBy. For example, entries for prescriptionDate and
			// reservationModificationDate yield two entries, PRESCRIPTION_DATE and
			// RESERVATION_MODIFICATION_DATE. An empty array yields an object with no entries.
			global::java8.util.stream.RefStreams.of((object[])sortedBies).map(this.toPrescriptionSortOrder()).forEach(RecipePatientClient.addSortOrder(prescriptionSortedBy));
			return prescriptionSortedBy;
		}

		/// <summary>
		/// Builds the reservation parameter for add and addLegacy. The rid is required: it is cast
		/// to ExtendableString and turned into text, so a null rid fails. A null executor id is
		/// sent as null, a null contact preference leaves that field unset, and email and telephone
		/// are copied as they are, null included.
		/// </summary>
		private be.recipe.services.patient.CreateReservationParam toJAXB(be.recipe.api.patient.AddReservation request)
		{
			be.recipe.services.patient.CreateReservationParam createReservationParam = new be.recipe.services.patient.CreateReservationParam();
			createReservationParam.setRid(((be.recipe.api.text.ExtendableString)request.ridValue).toString());
			createReservationParam.setExecutorId((string)global::java8.util.Optional.ofNullable(request.executorIdValue).map(AbstractRecipeClient.toText()).orElse(null));
			createReservationParam.setEmailAddress(request.emailValue);
			createReservationParam.setTelephoneNumber(request.phoneNumberValue);
			// The preference travels as its name and is then matched with
			// ContactPreference.valueOf, so the API and service constant names must agree.
			global::java8.util.Optional.ofNullable(request.contactPreferenceValue).map(AbstractRecipeClient.toName()).map(RecipePatientClient.toContactPreference()).ifPresent(RecipePatientClient.setContactPreference(createReservationParam));
			// Always TWO (version 2) here. toJAXBLegacy calls this method and then overwrites the version, so
			// this line must stay before that override.
			createReservationParam.setVersion(be.recipe.services.patient.CreateReservationVersion.TWO);
			return createReservationParam;
		}

		/// <summary>
		/// Sends a createReservation call. It returns nothing on success and throws
		/// RejectedWithResponse, carrying the decrypted result, when the status is rejected. add,
		/// addLegacy and the legacy cancel all share it, so all three report AddReservation as
		/// their service name and differ only in the parameter built before the call.
		/// </summary>
		private void create(be.recipe.services.patient.CreateReservationParam param)
		{
			// The key is set before encrypt, so it is already inside the parameter when the
			// parameter is encrypted.
			param.setSymmKey(((java.security.Key)symmKey).getEncoded());
			be.belvilio.draratro.recipe.protocol.v4.CreateReservationRequest createReservationRequest = new be.belvilio.draratro.recipe.protocol.v4.CreateReservationRequest();
			createReservationRequest.setSecuredCreateReservationRequest(content(encrypt(param)));
			createReservationRequest.setProgramId(this.programId());
			// The request id comes from the traceId supplier, which is read once per call.
			createReservationRequest.setId((string)traceId.get());
			// Only the createReservation, listOpenPrescriptions and getPrescriptionStatus requests
			// in this class set an issue instant.
			createReservationRequest.setIssueInstant(global::org.joda.time.DateTime.now());
			global::be.business.connector.core.services.GenericWebserviceRequest genericWebserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(createReservationRequest.unwrap());
			genericWebserviceRequest.setRequestType(global::ikvm.runtime.Util.getClassFromObject(createReservationRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(ikvm.@internal.ClassLiteral<be.recipe.api.patient.AddReservation>.Value.getSimpleName());
			// Logging, SOAP fault and insurability handlers are all requested here. Only the
			// revoke call in this class turns the insurability handler off.
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			// The SOAP action value carries its own double quotes inside the string.
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:createReservation\"");
			be.belvilio.draratro.recipe.protocol.v4.CreateReservationResponse createReservationResponse = (be.belvilio.draratro.recipe.protocol.v4.CreateReservationResponse)global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.CreateReservationResponse>.Value);
			// The secured content of the response is decrypted into the typed result. The
			// rejection check below builds its validation report from the status, with the result
			// as context.
			be.recipe.services.patient.CreateReservationResult createReservationResult = (be.recipe.services.patient.CreateReservationResult)decrypt(createReservationResponse.getSecuredCreateReservationResponse().getSecuredContent(), ikvm.@internal.ClassLiteral<be.recipe.services.patient.CreateReservationResult>.Value);
			if (rejected(createReservationResult.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.@from(createReservationResult.getStatus().getValidationReport(), (object)createReservationResult);
				throw new global::be.business.connector.recipe.utils.RejectedWithResponse(validationReport, (be.recipe.services.core.ResponseType)createReservationResult);
			}
		}

		/// <summary>
		/// Builds the same parameter as toJAXB(AddReservation) and then changes only its version.
		/// Used only by addLegacy.
		/// </summary>
		private be.recipe.services.patient.CreateReservationParam toJAXBLegacy(be.recipe.api.patient.AddReservation request)
		{
			be.recipe.services.patient.CreateReservationParam createReservationParam = this.toJAXB(request);
			// Runs after toJAXB so the supplier's version replaces the TWO set there. With the
			// default supplier this sends ONE, and every other field is the same as in the TWO
			// request.
			createReservationParam.setVersion((be.recipe.services.patient.CreateReservationVersion)this.legacyCreateReservationVersion.get());
			return createReservationParam;
		}

		/// <summary>
		/// Shared by the reservation builder and the contact-details builder. Each call returns a
		/// new stateless function.
		/// </summary>
		private static global::java8.util.function.Function toContactPreference()
		{
			return new RecipePatientClient.ContactPreferenceFunction();
		}

		/// <summary>
		/// The returned consumer writes a preference into the given parameter only when the
		/// Optional holds one. An empty Optional leaves the parameter untouched.
		/// </summary>
		private static global::java8.util.function.Consumer setContactPreference(be.recipe.services.patient.CreateReservationParam param)
		{
			return new RecipePatientClient.ContactPreferenceConsumer(param);
		}

		/// <summary>
		/// Builds the list parameter. The reserved filter and the sort options are optional, and
		/// the page is always passed on.
		/// </summary>
		private be.recipe.services.patient.ListPatientPrescriptionsParam toJAXB(be.recipe.api.patient.ListPrescriptions request)
		{
			be.recipe.services.patient.ListPatientPrescriptionsParam listPatientPrescriptionsParam = new be.recipe.services.patient.ListPatientPrescriptionsParam();
			// The reserved filter is matched on its name with Reserved.fromValue, not with valueOf
			// as contact preferences are. A null filter is sent as null.
			listPatientPrescriptionsParam.setReserved((be.recipe.services.core.Reserved)global::java8.util.Optional.ofNullable(request.reserved).map(AbstractRecipeClient.toName()).map(RecipePatientClient.toReserved()).orElse(null));
			// Unlike reserved and sortedBy, the page goes to JAXB.to without an Optional guard.
			listPatientPrescriptionsParam.setPage(be.business.connector.recipe.utils.JAXB.to(request.page));
			// Sort options are set only when sortedBy is non-null. An empty array still produces a
			// sort-options object with no entries.
			global::java8.util.Optional.ofNullable(request.sortedBy).map(this.toPrescriptionSortedBy()).ifPresent(RecipePatientClient.setSortOptions(listPatientPrescriptionsParam));
			return listPatientPrescriptionsParam;
		}

		/// <summary>
		/// Sends listOpenPrescriptions and returns the decrypted result without checking its
		/// status. The rejection handling lives in fromJAXB(ListPatientPrescriptionsResult), so a
		/// caller must pass the result through it, as list(ListPrescriptions) does.
		/// </summary>
		private be.recipe.services.patient.ListPatientPrescriptionsResult list(be.recipe.services.patient.ListPatientPrescriptionsParam param)
		{
			param.setSymmKey(((java.security.Key)symmKey).getEncoded());
			be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest listOpenPrescriptionsRequest = new be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest();
			listOpenPrescriptionsRequest.setSecuredListOpenPrescriptionsRequest(content(encrypt(param)));
			listOpenPrescriptionsRequest.setProgramId(this.programId());
			listOpenPrescriptionsRequest.setId((string)traceId.get());
			listOpenPrescriptionsRequest.setIssueInstant(global::org.joda.time.DateTime.now());
			global::be.business.connector.core.services.GenericWebserviceRequest genericWebserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(listOpenPrescriptionsRequest.unwrap());
			genericWebserviceRequest.setRequestType(global::ikvm.runtime.Util.getClassFromObject(listOpenPrescriptionsRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(ikvm.@internal.ClassLiteral<be.recipe.api.patient.ListPrescriptions>.Value.getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions\"");
			be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse listOpenPrescriptionsResponse = (be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse)global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse>.Value);
			return (be.recipe.services.patient.ListPatientPrescriptionsResult)decrypt(listOpenPrescriptionsResponse.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), ikvm.@internal.ClassLiteral<be.recipe.services.patient.ListPatientPrescriptionsResult>.Value);
		}

		/// <summary>
		/// Turns a list result into a PartialResult or throws. An accepted result is wrapped with a
		/// lazy supplier of its prescriptions and the hasMoreResults flag. A rejection with message
		/// code GENERAL_ERROR throws RuntimeExceptionWithResponse with no validation report. Any
		/// other rejection, including one with a null message code, throws RejectedWithResponse
		/// with the report from the status.
		/// </summary>
		private be.recipe.api.series.PartialResult fromJAXB(be.recipe.services.patient.ListPatientPrescriptionsResult result)
		{
			if (!rejected(result.getStatus()))
			{
				// The prescriptions are not converted here. Conversion runs only when the stream
				// from the supplier is consumed.
				return be.recipe.api.series.PartialResult.Simple.of((global::java8.util.function.Supplier)new RecipePatientClient.PrescriptionsSupplier(result)).hasMore(result.isHasMoreResults().booleanValue());
			}
			// The null check comes first, so a rejected status without a message code goes on to
			// the RejectedWithResponse path instead of failing on Equals.
			if (result.getStatus().getMessageCode() != null && result.getStatus().getMessageCode().Equals("GENERAL_ERROR"))
			{
				throw new global::be.business.connector.recipe.utils.RuntimeExceptionWithResponse((be.recipe.services.core.ResponseType)result);
			}
			be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.@from(result.getStatus().getValidationReport(), (object)result);
			throw new global::be.business.connector.recipe.utils.RejectedWithResponse(validationReport, (be.recipe.services.core.ResponseType)result);
		}

		/// <summary>
		/// Used only by the list parameter builder. Each call returns a new stateless function.
		/// </summary>
		private static global::java8.util.function.Function toReserved()
		{
			return new RecipePatientClient.ReservedFunction();
		}

		/// <summary>
		/// Passes this client in because the array conversion is an instance overload of toJAXB.
		/// </summary>
		private global::java8.util.function.Function toPrescriptionSortedBy()
		{
			return new RecipePatientClient.PrescriptionSortedByFunction(this);
		}

		/// <summary>
		/// The returned consumer stores the converted sort options on the given list parameter.
		/// </summary>
		private static global::java8.util.function.Consumer setSortOptions(be.recipe.services.patient.ListPatientPrescriptionsParam param)
		{
			return new RecipePatientClient.SortOptionsConsumer(param);
		}

		/// <summary>
		/// Passes this client in because the single-entry conversion is an instance overload of
		/// toJAXB.
		/// </summary>
		private global::java8.util.function.Function toPrescriptionSortOrder()
		{
			return new RecipePatientClient.PrescriptionSortOrderFunction(this);
		}

		/// <summary>
		/// The returned consumer adds each converted entry to the given PrescriptionSortedBy.
		/// </summary>
		private static global::java8.util.function.Consumer addSortOrder(be.recipe.services.core.PrescriptionSortedBy prescriptionSortedBy)
		{
			return new RecipePatientClient.SortOrderConsumer(prescriptionSortedBy);
		}

		/// <summary>
		/// Only prescription date and reservation modification date can be sorted on. Any other attribute throws
		/// IllegalArgumentException before a request is built.
		/// </summary>
		private be.recipe.services.core.PrescriptionAttribute toJAXB(be.recipe.api.Prescription.Attribute attribute)
		{
			if (attribute == be.recipe.api.Prescription.Attribute.prescriptionDate)
			{
				return be.recipe.services.core.PrescriptionAttribute.PRESCRIPTION_DATE;
			}
			if (attribute == be.recipe.api.Prescription.Attribute.reservationModificationDate)
			{
				return be.recipe.services.core.PrescriptionAttribute.RESERVATION_MODIFICATION_DATE;
			}
			// The message embeds the attribute's string form. An attribute that prints as x gives
			// "Unknown attribute! [x]".
			string text = new global::java.lang.StringBuilder().append("Unknown attribute! [").append((object)attribute).append("]").toString();
			throw new global::java.lang.IllegalArgumentException(text);
		}

		/// <summary>
		/// Builds the executor vision parameter. Rid and viewer are each set only when non-null.
		/// Unlike the other-prescribers builder, it sets no target.
		/// </summary>
		private be.recipe.services.patient.PutVisionParam toJAXB(be.recipe.api.patient.PutVisionExecutors.Request request)
		{
			be.recipe.services.patient.PutVisionParam putVisionParam = new be.recipe.services.patient.PutVisionParam();
			if (request.prescription != null)
			{
				putVisionParam.setRid(((be.recipe.api.text.ExtendableString)request.prescription).toString());
			}
			if (request.viewer != null)
			{
				// The viewer is written as text by PrescriptionViewerFormat.toString, the
				// counterpart of the parse used for list results.
				putVisionParam.setVision(be.business.connector.recipe.utils.PrescriptionViewerFormat.toString(request.viewer));
			}
			return putVisionParam;
		}

		/// <summary>
		/// Sends putVisionForPatient for both vision commands and returns nothing on success. type
		/// only supplies the service name, so each command is reported under its own class name. A
		/// rejected status throws RejectedWithResponse, and this request sets no issue instant.
		/// </summary>
		private void update(be.recipe.services.patient.PutVisionParam param, java.lang.Class type)
		{
			param.setSymmKey(((java.security.Key)symmKey).getEncoded());
			be.belvilio.draratro.recipe.protocol.v4.PutVisionForPatientRequest putVisionForPatientRequest = new be.belvilio.draratro.recipe.protocol.v4.PutVisionForPatientRequest();
			putVisionForPatientRequest.setSecuredPutVisionForPatientRequest(content(encrypt(param)));
			putVisionForPatientRequest.setProgramId(this.programId());
			putVisionForPatientRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest genericWebserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(putVisionForPatientRequest.unwrap());
			genericWebserviceRequest.setRequestType(global::ikvm.runtime.Util.getClassFromObject(putVisionForPatientRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(type.getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPatient\"");
			be.belvilio.draratro.recipe.protocol.v4.PutVisionForPatientResponse putVisionForPatientResponse = (be.belvilio.draratro.recipe.protocol.v4.PutVisionForPatientResponse)global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.PutVisionForPatientResponse>.Value);
			be.recipe.services.patient.PutVisionResult putVisionResult = (be.recipe.services.patient.PutVisionResult)decrypt(putVisionForPatientResponse.getSecuredPutVisionForPatientResponse().getSecuredContent(), ikvm.@internal.ClassLiteral<be.recipe.services.patient.PutVisionResult>.Value);
			if (rejected(putVisionResult.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.@from(putVisionResult.getStatus().getValidationReport(), (object)putVisionResult);
				throw new global::be.business.connector.recipe.utils.RejectedWithResponse(validationReport, (be.recipe.services.core.ResponseType)putVisionResult);
			}
		}

		/// <summary>
		/// A null executor id is sent as null. The request contributes nothing else to the
		/// parameter.
		/// </summary>
		private be.recipe.services.patient.GetExecutorProfileParam toJAXB(be.recipe.api.patient.GetExecutorProfile request)
		{
			be.recipe.services.patient.GetExecutorProfileParam getExecutorProfileParam = new be.recipe.services.patient.GetExecutorProfileParam();
			getExecutorProfileParam.setExecutorId((string)global::java8.util.Optional.ofNullable(request.executorId).map(AbstractRecipeClient.toText()).orElse(null));
			return getExecutorProfileParam;
		}

		/// <summary>
		/// Sends getExecutorProfile and returns the decrypted result without checking its status.
		/// fromJAXB(GetExecutorProfileResult, request) performs that check.
		/// </summary>
		private be.recipe.services.patient.GetExecutorProfileResult get(be.recipe.services.patient.GetExecutorProfileParam param)
		{
			param.setSymmKey(((java.security.Key)symmKey).getEncoded());
			be.belvilio.draratro.recipe.protocol.v4.GetExecutorProfileRequest getExecutorProfileRequest = new be.belvilio.draratro.recipe.protocol.v4.GetExecutorProfileRequest();
			getExecutorProfileRequest.setSecuredGetExecutorProfileRequest(content(encrypt(param)));
			getExecutorProfileRequest.setProgramId(this.programId());
			getExecutorProfileRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest genericWebserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(getExecutorProfileRequest.unwrap());
			genericWebserviceRequest.setRequestType(global::ikvm.runtime.Util.getClassFromObject(getExecutorProfileRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(ikvm.@internal.ClassLiteral<be.recipe.api.patient.GetExecutorProfile>.Value.getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getExecutorProfile\"");
			be.belvilio.draratro.recipe.protocol.v4.GetExecutorProfileResponse getExecutorProfileResponse = (be.belvilio.draratro.recipe.protocol.v4.GetExecutorProfileResponse)global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.GetExecutorProfileResponse>.Value);
			return (be.recipe.services.patient.GetExecutorProfileResult)decrypt(getExecutorProfileResponse.getSecuredGetExecutorProfileResponse().getSecuredContent(), ikvm.@internal.ClassLiteral<be.recipe.services.patient.GetExecutorProfileResult>.Value);
		}

		/// <summary>
		/// Hands the result's id to captureTraceId before the status check, so the id is captured
		/// for rejected results too; no other method here captures a trace id. A rejection throws
		/// plain Rejected, with the report built against the request rather than the result. A
		/// result without a profile returns null.
		/// </summary>
		private be.recipe.api.patient.GetExecutorProfile.Response fromJAXB(be.recipe.services.patient.GetExecutorProfileResult result, be.recipe.api.patient.GetExecutorProfile request)
		{
			captureTraceId.accept(result.getId());
			if (rejected(result.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.@from(result.getStatus().getValidationReport(), (object)request);
				throw new be.recipe.api.constraints.Rejected(validationReport);
			}
			if (result.getProfile() == null)
			{
				return null;
			}
			// The reservation feature is matched on the service enum's value() text and the
			// communication channel on its name(). Both must name a constant of the matching API
			// enum.
			return be.recipe.api.patient.GetExecutorProfile.Response.Simple.profile().reservationFeature(be.recipe.api.ExecutorProfile.ReservationFeature.valueOf(result.getProfile().getReservationFeature().value())).communicationChannelSpecification(be.recipe.api.ExecutorProfile.CommunicationChannelSpecification.valueOf(result.getProfile().getCommunicationChannelSpecification().name()));
		}

		/// <summary>
		/// Starts the parameter for both reservation updates. It also sets the symmKey, which
		/// update(UpdateReservationParam) does not do itself, so that method should receive only
		/// parameters built here. A null rid is sent as null.
		/// </summary>
		private be.recipe.services.patient.UpdateReservationParam updateReservationParams(be.recipe.api.Prescription.RID rid)
		{
			be.recipe.services.patient.UpdateReservationParam updateReservationParam = new be.recipe.services.patient.UpdateReservationParam();
			updateReservationParam.setRid((string)global::java8.util.Optional.ofNullable(rid).map(AbstractRecipeClient.toText()).orElse(null));
			updateReservationParam.setSymmKey(((java.security.Key)symmKey).getEncoded());
			return updateReservationParam;
		}

		/// <summary>
		/// The request is not read and the cancel element stays empty. The reservation is named
		/// only by the rid that updateReservationParams set.
		/// </summary>
		private static be.recipe.services.patient.CancelReservation toJAXB(be.recipe.api.patient.CancelReservation request)
		{
			return new be.recipe.services.patient.CancelReservation();
		}

		/// <summary>
		/// Sends updateReservation and returns the decrypted result without any status check. Each
		/// caller takes its own sub-result, cancel or contact details, and checks that one. type
		/// only sets the service name.
		/// </summary>
		private be.recipe.services.patient.UpdateReservationResult update(be.recipe.services.patient.UpdateReservationParam param, java.lang.Class type)
		{
			be.belvilio.draratro.recipe.protocol.v4.UpdateReservationRequest updateReservationRequest = new be.belvilio.draratro.recipe.protocol.v4.UpdateReservationRequest();
			updateReservationRequest.setSecuredUpdateReservationRequest(content(encrypt(param)));
			updateReservationRequest.setProgramId(this.programId());
			updateReservationRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest genericWebserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(updateReservationRequest.unwrap());
			genericWebserviceRequest.setRequestType(global::ikvm.runtime.Util.getClassFromObject(updateReservationRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(type.getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:updateReservation\"");
			be.belvilio.draratro.recipe.protocol.v4.UpdateReservationResponse updateReservationResponse = (be.belvilio.draratro.recipe.protocol.v4.UpdateReservationResponse)global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.UpdateReservationResponse>.Value);
			return (be.recipe.services.patient.UpdateReservationResult)decrypt(updateReservationResponse.getSecuredUpdateReservationResponse().getSecuredContent(), ikvm.@internal.ClassLiteral<be.recipe.services.patient.UpdateReservationResult>.Value);
		}

		/// <summary>
		/// A rejection throws plain Rejected, with the report built against the request. Success
		/// returns an empty response object.
		/// </summary>
		private be.recipe.api.patient.CancelReservation.Response fromJAXB(be.recipe.services.patient.CancelReservationResult result, be.recipe.api.patient.CancelReservation request)
		{
			if (rejected(result.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.@from(result.getStatus().getValidationReport(), (object)request);
				throw new be.recipe.api.constraints.Rejected(validationReport);
			}
			return new RecipePatientClient.CancelReservationResponse();
		}

		/// <summary>
		/// Builds a create-reservation parameter that holds only the rid. Version, executor,
		/// contact data and preference stay unset, and the parameter is then sent through create
		/// like a new reservation.
		/// </summary>
		private be.recipe.services.patient.CreateReservationParam toJAXB(be.recipe.api.patient.CancelReservation.Legacy request)
		{
			be.recipe.services.patient.CreateReservationParam createReservationParam = new be.recipe.services.patient.CreateReservationParam();
			createReservationParam.setRid(((be.recipe.api.text.ExtendableString)request.rid).toString());
			return createReservationParam;
		}

		/// <summary>
		/// Email and phone are copied as they are. A null contact preference is sent as null, and a
		/// present one is matched by name with ContactPreference.valueOf.
		/// </summary>
		private static be.recipe.services.patient.ContactDetails toJAXB(be.recipe.api.patient.UpdateContactDetails request)
		{
			be.recipe.services.patient.ContactDetails contactDetails = new be.recipe.services.patient.ContactDetails();
			contactDetails.setEmailAddress(request.emailValue);
			contactDetails.setTelephoneNumber(request.phoneNumberValue);
			contactDetails.setContactPreference((be.recipe.services.core.ContactPreference)global::java8.util.Optional.ofNullable(request.contactPreferenceValue).map(AbstractRecipeClient.toName()).map(RecipePatientClient.toContactPreference()).orElse(null));
			return contactDetails;
		}

		/// <summary>
		/// Follows the same rule as the cancel conversion: plain Rejected against the request, or
		/// an empty response object.
		/// </summary>
		private be.recipe.api.patient.UpdateContactDetails.Response fromJAXB(be.recipe.services.patient.ContactDetailsResult result, be.recipe.api.patient.UpdateContactDetails request)
		{
			if (rejected(result.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.@from(result.getStatus().getValidationReport(), (object)request);
				throw new be.recipe.api.constraints.Rejected(validationReport);
			}
			return new RecipePatientClient.UpdateContactDetailsResponse();
		}

		/// <summary>
		/// The rid is required. It is cast to ExtendableString and turned into text, so a null rid
		/// fails.
		/// </summary>
		private be.recipe.services.patient.GetPrescriptionForPatientParam toJAXB(be.recipe.api.patient.GetPrescription request)
		{
			be.recipe.services.patient.GetPrescriptionForPatientParam getPrescriptionForPatientParam = new be.recipe.services.patient.GetPrescriptionForPatientParam();
			getPrescriptionForPatientParam.setRid(((be.recipe.api.text.ExtendableString)request.rid).toString());
			return getPrescriptionForPatientParam;
		}

		/// <summary>
		/// Sends getPrescription. A rejected status throws RejectedWithResponse with the report
		/// from the status; otherwise the result is mapped by fromJAXB(result, param).
		/// </summary>
		private be.recipe.api.Prescription.Encrypted get(be.recipe.services.patient.GetPrescriptionForPatientParam param)
		{
			param.setSymmKey(((java.security.Key)symmKey).getEncoded());
			be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequest getPrescriptionRequest = new be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequest();
			getPrescriptionRequest.setSecuredGetPrescriptionRequest(content(encrypt(param)));
			getPrescriptionRequest.setProgramId(this.programId());
			getPrescriptionRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest genericWebserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(getPrescriptionRequest.unwrap());
			genericWebserviceRequest.setRequestType(global::ikvm.runtime.Util.getClassFromObject(getPrescriptionRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(ikvm.@internal.ClassLiteral<be.recipe.api.patient.GetPrescription>.Value.getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription\"");
			be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse getPrescriptionResponse = (be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse)global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse>.Value);
			be.recipe.services.patient.GetPrescriptionForPatientResult getPrescriptionForPatientResult = (be.recipe.services.patient.GetPrescriptionForPatientResult)decrypt(getPrescriptionResponse.getSecuredGetPrescriptionResponse().getSecuredContent(), ikvm.@internal.ClassLiteral<be.recipe.services.patient.GetPrescriptionForPatientResult>.Value);
			if (rejected(getPrescriptionForPatientResult.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.@from(getPrescriptionForPatientResult.getStatus().getValidationReport(), (object)getPrescriptionForPatientResult);
				throw new global::be.business.connector.recipe.utils.RejectedWithResponse(validationReport, (be.recipe.services.core.ResponseType)getPrescriptionForPatientResult);
			}
			return this.fromJAXB(getPrescriptionForPatientResult, param);
		}

		/// <summary>
		/// Builds a report holding one violation for a message code. For
		/// error.prescription.rid.unknown the violation is also tied to the field prescriptionId,
		/// with the requested rid as value: rid R1 gives a violation on prescriptionId with value
		/// R1. Any other code gives a violation carrying only the code. messageCode must be
		/// non-null, since Equals is called on it.
		/// </summary>
		internal static be.recipe.api.constraints.ValidationReport fromJAXB(string messageCode, be.recipe.services.patient.GetPrescriptionForPatientParam param)
		{
			be.recipe.api.constraints.Violation.Simple.Builder builder = be.recipe.api.constraints.Violation.Simple.violation(messageCode);
			if (messageCode.Equals("error.prescription.rid.unknown"))
			{
				builder.on("prescriptionId").value(param.getRid());
			}
			return be.recipe.api.constraints.ValidationReport.Simple.from(new be.recipe.api.constraints.Violation.Simple.Builder[] { builder });
		}

		private be.recipe.api.prescriber.Prescriber fromJAXB(long nihii)
		{
			// Every prescriber read from a prescription is typed as DOCTOR, whatever its
			// number. For example, 12345678 becomes prescriber ID "12345678".
			return new be.recipe.api.prescriber.Prescriber.Simple(be.recipe.api.prescriber.Prescriber.ID.prescriberID(java.lang.Long.toString(nihii)), be.recipe.api.prescriber.PrescriberType.DOCTOR);
		}

		/// <summary>
		/// The function keeps the prescription being built, so the mapped reservation refers back
		/// to it.
		/// </summary>
		private global::java8.util.function.Function toGetPrescriptionReservationResponse(be.recipe.api.Prescription.Encrypted encryptedPrescription)
		{
			return new RecipePatientClient.GetPrescriptionReservationFunction(this, encryptedPrescription);
		}

		/// <summary>
		/// Maps a prescription result. The rid and creation date are always set, while prescriber,
		/// patient and expiration date are set only when present. Patient ids are taken by
		/// toString. A rejected status throws Rejected with the report built from the message code
		/// and the requested rid.
		/// </summary>
		private be.recipe.api.Prescription.Encrypted fromJAXB(be.recipe.services.patient.GetPrescriptionForPatientResult result, be.recipe.services.patient.GetPrescriptionForPatientParam param)
		{
			if (rejected(result.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = fromJAXB(result.getStatus().getMessageCode(), param);
				throw new be.recipe.api.constraints.Rejected(validationReport);
			}
			be.recipe.api.Prescription.Encrypted.Simple simple = new be.recipe.api.Prescription.Encrypted.Simple();
			simple.setRid(be.recipe.api.Prescription.RID.prescriptionID(result.getRid()));
			if (result.getPrescriberId() != null)
			{
				simple.setPrescriber(this.fromJAXB(result.getPrescriberId().longValue()));
			}
			if (result.getPatientId() != null)
			{
				simple.setPatient(new be.recipe.api.patient.Patient.Simple(be.recipe.api.patient.Patient.ID.patientID(result.getPatientId().toString())));
			}
			simple.setCreationDate(AbstractRecipeClient.toLocalDateTime(result.getCreationDate()));
			// The prescription body and the key id are stored as received; no decryption happens
			// in this method.
			simple.setEncryptedContent(result.getPrescription());
			simple.setEncryptionKey(result.getEncryptionKeyId());
			// The feedback flag is unboxed, so the result must carry it.
			simple.setFeedbackAllowed(result.isFeedbackAllowed().booleanValue());
			if (result.getExpirationDate() != null)
			{
				simple.setExpirationDate(AbstractRecipeClient.toLocalDate(result.getExpirationDate()));
			}
			simple.setVisionOtherPrescribers(be.business.connector.recipe.utils.JAXB.from(result.getVisionOtherPrescribers()));
			// The reservation is attached last, after every other field is set, and is built
			// around this same object, so the prescription and its reservation refer to each
			// other. A null reservation leaves the field unset.
			global::java8.util.Optional.ofNullable(result.getReservation()).map(this.toGetPrescriptionReservationResponse(simple)).ifPresent(new RecipePatientClient.ReservationConsumer(simple));
			return simple;
		}

		/// <summary>
		/// The rid is required and is turned into text. The reason is always the literal "-",
		/// whatever the request holds.
		/// </summary>
		private be.recipe.services.patient.RevokePrescriptionParam toJAXB(be.recipe.api.patient.RevokePrescription request)
		{
			be.recipe.services.patient.RevokePrescriptionParam revokePrescriptionParam = new be.recipe.services.patient.RevokePrescriptionParam();
			revokePrescriptionParam.setRid(((be.recipe.api.text.ExtendableString)request.ridValue).toString());
			revokePrescriptionParam.setReason("-");
			return revokePrescriptionParam;
		}

		/// <summary>
		/// Sends revokePrescription and throws RejectedWithResponse when the status is rejected.
		/// This is the one request here that turns the insurability handler off, and it sets no
		/// issue instant.
		/// </summary>
		private void update(be.recipe.services.patient.RevokePrescriptionParam param)
		{
			param.setSymmKey(((java.security.Key)symmKey).getEncoded());
			be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest revokePrescriptionRequest = new be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest();
			revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(content(encrypt(param)));
			revokePrescriptionRequest.setProgramId(this.programId());
			revokePrescriptionRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest genericWebserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(revokePrescriptionRequest.unwrap());
			genericWebserviceRequest.setRequestType(global::ikvm.runtime.Util.getClassFromObject(revokePrescriptionRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(ikvm.@internal.ClassLiteral<be.recipe.api.patient.RevokePrescription>.Value.getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(false);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
			be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse revokePrescriptionResponse = (be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse)global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse>.Value);
			be.recipe.services.patient.RevokePrescriptionResult revokePrescriptionResult = (be.recipe.services.patient.RevokePrescriptionResult)decrypt(revokePrescriptionResponse.getSecuredRevokePrescriptionResponse().getSecuredContent(), ikvm.@internal.ClassLiteral<be.recipe.services.patient.RevokePrescriptionResult>.Value);
			if (rejected(revokePrescriptionResult.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = be.business.connector.recipe.utils.JAXB.@from(revokePrescriptionResult.getStatus().getValidationReport(), (object)revokePrescriptionResult);
				throw new global::be.business.connector.recipe.utils.RejectedWithResponse(validationReport, (be.recipe.services.core.ResponseType)revokePrescriptionResult);
			}
		}

		/// <summary>
		/// Builds the vision parameter for other prescribers. Rid and vision are set only when
		/// present, the vision by matching its constant name in the service enum. The target is
		/// always OTHER_PRESCRIBERS.
		/// </summary>
		private be.recipe.services.patient.PutVisionParam fromJAXB(be.recipe.api.patient.PutVisionOtherPrescribers request)
		{
			be.recipe.services.patient.PutVisionParam putVisionParam = new be.recipe.services.patient.PutVisionParam();
			global::java8.util.Optional.ofNullable(request.rid).ifPresent(new RecipePatientClient.RidConsumer(putVisionParam));
			global::java8.util.Optional.ofNullable(request.vision).ifPresent(new RecipePatientClient.VisionOtherPrescribersConsumer(putVisionParam));
			putVisionParam.setTarget(be.recipe.services.core.VisionType.OTHER_PRESCRIBERS);
			return putVisionParam;
		}

		/// <summary>
		/// The rid is required. It is cast to ExtendableString and turned into text, so a null rid
		/// fails.
		/// </summary>
		private be.recipe.services.patient.GetPrescriptionStatusParam toJAXB(be.recipe.api.patient.GetPrescriptionStatus request)
		{
			be.recipe.services.patient.GetPrescriptionStatusParam getPrescriptionStatusParam = new be.recipe.services.patient.GetPrescriptionStatusParam();
			getPrescriptionStatusParam.setRid(((be.recipe.api.text.ExtendableString)request.rid).toString());
			return getPrescriptionStatusParam;
		}

		/// <summary>
		/// Sends getPrescriptionStatus and passes the decrypted result straight to fromJAXB, which
		/// performs the status check.
		/// </summary>
		private be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.services.patient.GetPrescriptionStatusParam param)
		{
			param.setSymmKey(((java.security.Key)symmKey).getEncoded());
			be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest getPrescriptionStatusRequest = new be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest();
			getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(content(encrypt(param)));
			getPrescriptionStatusRequest.setProgramId(this.programId());
			getPrescriptionStatusRequest.setIssueInstant(global::org.joda.time.DateTime.now());
			getPrescriptionStatusRequest.setId((string)traceId.get());
			global::be.business.connector.core.services.GenericWebserviceRequest genericWebserviceRequest = new global::be.business.connector.core.services.GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(getPrescriptionStatusRequest.unwrap());
			genericWebserviceRequest.setRequestType(global::ikvm.runtime.Util.getClassFromObject(getPrescriptionStatusRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(ikvm.@internal.ClassLiteral<be.recipe.api.patient.GetPrescriptionStatus>.Value.getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
			be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse getPrescriptionStatusResponse = (be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse)global::be.business.connector.core.services.GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse>.Value);
			return this.fromJAXB((be.recipe.services.patient.GetPrescriptionStatusResult)decrypt(getPrescriptionStatusResponse.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), ikvm.@internal.ClassLiteral<be.recipe.services.patient.GetPrescriptionStatusResult>.Value), param);
		}

		/// <summary>
		/// A rejection throws RejectedWithResponse. Its report is built from the message code and
		/// the requested rid, not taken from the status as in the other transport methods.
		/// Otherwise the status and the executor id are mapped through the JAXB helpers.
		/// </summary>
		private be.recipe.api.GetPrescriptionStatusResponse fromJAXB(be.recipe.services.patient.GetPrescriptionStatusResult result, be.recipe.services.patient.GetPrescriptionStatusParam param)
		{
			if (rejected(result.getStatus()))
			{
				be.recipe.api.constraints.ValidationReport validationReport = fromJAXB(result.getStatus().getMessageCode(), param);
				throw new global::be.business.connector.recipe.utils.RejectedWithResponse(validationReport, (be.recipe.services.core.ResponseType)result);
			}
			return be.recipe.api.GetPrescriptionStatusResponse.Simple.response().status(be.business.connector.recipe.utils.JAXB.from(result.getPrescriptionStatus())).executor(be.business.connector.recipe.utils.JAXB.executor(result.getExecutorId()));
		}

		/// <summary>
		/// Applies the same rule as the prescription overload: only error.prescription.rid.unknown
		/// ties the violation to prescriptionId, with the requested rid as value.
		/// </summary>
		internal static be.recipe.api.constraints.ValidationReport fromJAXB(string messageCode, be.recipe.services.patient.GetPrescriptionStatusParam param)
		{
			be.recipe.api.constraints.Violation.Simple.Builder builder = be.recipe.api.constraints.Violation.Simple.violation(messageCode);
			if (messageCode.Equals("error.prescription.rid.unknown"))
			{
				builder.on("prescriptionId").value(param.getRid());
			}
			return be.recipe.api.constraints.ValidationReport.Simple.from(new be.recipe.api.constraints.Violation.Simple.Builder[] { builder });
		}

		/// <summary>
		/// Public entry for reading one prescription. It builds the parameter, sends it, and then
		/// maps the result or throws.
		/// </summary>
		public virtual be.recipe.api.Prescription.Encrypted get(be.recipe.api.patient.GetPrescription request)
		{
			return this.get(this.toJAXB(request));
		}

		/// <summary>
		/// All constructors use the same endpoint key and install the ONE (version 1) legacy supplier.
		/// </summary>
		public RecipePatientClient() : base("endpoint.patient.v4")
		{
			this.legacyCreateReservationVersion = new RecipePatientClient.LegacyCreateReservationVersionSupplier();
		}

		/// <summary>
		/// The cipher is handed to the base class as a Message.Cipher. traceId supplies the request
		/// ids used by every transport method.
		/// </summary>
		public RecipePatientClient(be.recipe.api.crypto.Message.Cipher.Key.DB keyRegistry, be.business.connector.common.draratro.DraratroCipher cipher, global::java8.util.function.Supplier traceId) : base("endpoint.patient.v4", keyRegistry, (be.recipe.api.crypto.Message.Cipher)cipher, traceId)
		{
			this.legacyCreateReservationVersion = new RecipePatientClient.LegacyCreateReservationVersionSupplier();
		}

		public RecipePatientClient(PropertyHandler properties) : base("endpoint.patient.v4", properties)
		{
			this.legacyCreateReservationVersion = new RecipePatientClient.LegacyCreateReservationVersionSupplier();
		}

		/// <summary>
		/// Creates a reservation with version TWO.
		/// </summary>
		public virtual void add(be.recipe.api.patient.AddReservation request)
		{
			this.create(this.toJAXB(request));
		}

		/// <summary>
		/// Creates a reservation with the version from legacyCreateReservationVersion, which is ONE
		/// unless a caller replaced the supplier.
		/// </summary>
		public virtual void addLegacy(be.recipe.api.patient.AddReservation request)
		{
			this.create(this.toJAXBLegacy(request));
		}

		/// <summary>
		/// Runs in three steps: build the parameter, send it, then convert or throw. The
		/// prescriptions in the returned PartialResult are converted only when read.
		/// </summary>
		public virtual be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions request)
		{
			return this.fromJAXB(this.list(this.toJAXB(request)));
		}

		/// <summary>
		/// Reports the class name of PutVisionExecutors as the service name.
		/// </summary>
		public virtual void update(be.recipe.api.patient.PutVisionExecutors.Request request)
		{
			this.update(this.toJAXB(request), ikvm.@internal.ClassLiteral<be.recipe.api.patient.PutVisionExecutors>.Value);
		}

		/// <summary>
		/// Returns null when the result carries no profile. Throws Rejected when the service
		/// rejects the call.
		/// </summary>
		public virtual be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request)
		{
			return this.fromJAXB(this.get(this.toJAXB(request)), request);
		}

		/// <summary>
		/// Builds the update with rid and key and adds the empty cancel element. It then sends
		/// updateReservation and checks only the status of the cancel sub-result.
		/// </summary>
		public virtual be.recipe.api.patient.CancelReservation.Response update(be.recipe.api.patient.CancelReservation request)
		{
			be.recipe.services.patient.UpdateReservationParam updateReservationParam = this.updateReservationParams(request.rid);
			updateReservationParam.setCancel(RecipePatientClient.toJAXB(request));
			return this.fromJAXB(this.update(updateReservationParam, ikvm.@internal.ClassLiteral<be.recipe.api.patient.CancelReservation>.Value).getCancelReservationResult(), request);
		}

		/// <summary>
		/// The legacy cancel goes through createReservation with only the rid set. On rejection it
		/// throws RejectedWithResponse rather than plain Rejected.
		/// </summary>
		public virtual void update(be.recipe.api.patient.CancelReservation.Legacy request)
		{
			this.create(this.toJAXB(request));
		}

		/// <summary>
		/// Takes the same update path as cancel but carries contact details instead. Only the
		/// status of the contact-details sub-result is checked.
		/// </summary>
		public virtual be.recipe.api.patient.UpdateContactDetails.Response update(be.recipe.api.patient.UpdateContactDetails request)
		{
			be.recipe.services.patient.UpdateReservationParam updateReservationParam = this.updateReservationParams(request.ridValue);
			updateReservationParam.setContactDetails(RecipePatientClient.toJAXB(request));
			return this.fromJAXB(this.update(updateReservationParam, ikvm.@internal.ClassLiteral<be.recipe.api.patient.UpdateContactDetails>.Value).getContactDetailsResult(), request);
		}

		/// <summary>
		/// Revokes with the fixed reason set in toJAXB(RevokePrescription).
		/// </summary>
		public virtual void update(be.recipe.api.patient.RevokePrescription request)
		{
			this.update(this.toJAXB(request));
		}

		/// <summary>
		/// Locking is handed to Dispatcher.lock, with this client as the second argument. Nothing
		/// is sent from this method itself.
		/// </summary>
		public virtual void @lock(be.recipe.api.patient.LockPrescription.Request from)
		{
			be.recipe.api.patient.Dispatcher.@lock(from, this);
		}

		/// <summary>
		/// Unlocking is handed to Dispatcher.unlock, with this client as the second argument.
		/// </summary>
		public virtual void unlock(be.recipe.api.patient.UnlockPrescription from)
		{
			be.recipe.api.patient.Dispatcher.unlock(from, this);
		}

		/// <summary>
		/// Shares the putVisionForPatient transport with PutVisionExecutors but reports
		/// PutVisionOtherPrescribers as the service name.
		/// </summary>
		public virtual void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
		{
			this.update(this.fromJAXB(request), ikvm.@internal.ClassLiteral<be.recipe.api.patient.PutVisionOtherPrescribers>.Value);
		}

		/// <summary>
		/// Builds the status parameter from the required rid, sends it, and maps the result or
		/// throws.
		/// </summary>
		public virtual be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request)
		{
			return this.get(this.toJAXB(request));
		}

		/// <summary>
		/// Explicit GetPrescription.Command implementation. It forwards to the public get, and that
		/// method's Encrypted result is returned as a Prescription.
		/// </summary>
		be.recipe.api.Prescription be.recipe.api.patient.GetPrescription.Command.get(be.recipe.api.patient.GetPrescription request)
		{
			return this.get(request);
		}

		/// <summary>
		/// Default legacy version supplier. It is stateless and returns ONE on every get.
		/// </summary>
		internal sealed class LegacyCreateReservationVersionSupplier : object, global::java8.util.function.Supplier
		{
			internal LegacyCreateReservationVersionSupplier()
			{
			}

			public object get()
			{
				return be.recipe.services.patient.CreateReservationVersion.ONE;
			}
		}

		/// <summary>
		/// Builds the list reservation view, reading every field from the captured open
		/// prescription.
		/// </summary>
		internal sealed class ReservationFunction : object, global::java8.util.function.Function
		{
			internal ReservationFunction(be.recipe.services.patient.GetOpenPrescriptionForPatient openPrescriptions)
			{
				this.openPrescriptions = openPrescriptions;
			}

			/// <summary>
			/// The nihii argument is not used; the executor id is read again from
			/// getReservedAtNihii, which the caller has already found non-null. Date-time, status
			/// and the has-updates flag are set only when present. Contact preference, email, phone
			/// and feedback are copied directly, null included.
			/// </summary>
			public be.recipe.api.patient.ListPrescriptions.Response.Reservation apply(string nihii)
			{
				be.recipe.api.patient.ListPrescriptions.Response.Reservation.Simple simple = new be.recipe.api.patient.ListPrescriptions.Response.Reservation.Simple();
				simple.executorIdValue = be.recipe.api.executor.Executor.ID.executorId(this.openPrescriptions.getReservedAtNihii());
				global::java8.util.Optional.ofNullable(this.openPrescriptions.getReservationDateTime()).ifPresent(new RecipePatientClient.ReservationFunction.ReservationDateTimeConsumer(simple));
				global::java8.util.Optional.ofNullable(this.openPrescriptions.getReservationStatus()).ifPresent(new RecipePatientClient.ReservationFunction.ReservationStatusConsumer(simple));
				global::java8.util.Optional.ofNullable(this.openPrescriptions.isReservationHasUpdates()).ifPresent(new RecipePatientClient.ReservationFunction.ReservationHasUpdatesConsumer(simple));
				simple.contactPreferenceValue = be.business.connector.recipe.utils.JAXB.from(this.openPrescriptions.getContactPreference());
				simple.emailValue = this.openPrescriptions.getEmailAddress();
				simple.phoneNumberValue = this.openPrescriptions.getTelephoneNumber();
				simple.feedbackToPatientValue = this.openPrescriptions.getFeedbackToPatient();
				return simple;
			}

			/// <summary>
			/// Untyped overload reached through the Function interface. It casts and forwards, so
			/// an argument of another type fails with a cast error.
			/// </summary>
			public object apply(object value)
			{
				return this.apply((string)value);
			}

			private readonly be.recipe.services.patient.GetOpenPrescriptionForPatient openPrescriptions;

			internal sealed class ReservationDateTimeConsumer : object, global::java8.util.function.Consumer
			{
				internal ReservationDateTimeConsumer(be.recipe.api.patient.ListPrescriptions.Response.Reservation.Simple reservation)
				{
					this.reservation = reservation;
				}

				/// <summary>
				/// Converts the date-time with the system-default-zone rule of the static
				/// fromJAXB(Calendar).
				/// </summary>
				public void accept(global::java.util.Calendar dateTime)
				{
					this.reservation.creationDateTimeValue = RecipePatientClient.fromJAXB(dateTime);
				}

				public void accept(object value)
				{
					this.accept((global::java.util.Calendar)value);
				}

				private readonly be.recipe.api.patient.ListPrescriptions.Response.Reservation.Simple reservation;
			}

			internal sealed class ReservationStatusConsumer : object, global::java8.util.function.Consumer
			{
				internal ReservationStatusConsumer(be.recipe.api.patient.ListPrescriptions.Response.Reservation.Simple reservation)
				{
					this.reservation = reservation;
				}

				public void accept(be.recipe.services.core.ReservationStatus status)
				{
					// The reservation status is matched by constant name, so both enums must share
					// it.
					this.reservation.statusValue = be.recipe.api.reservation.Reservation.Status.valueOf(status.name());
				}

				public void accept(object value)
				{
					this.accept((be.recipe.services.core.ReservationStatus)value);
				}

				private readonly be.recipe.api.patient.ListPrescriptions.Response.Reservation.Simple reservation;
			}

			internal sealed class ReservationHasUpdatesConsumer : object, global::java8.util.function.Consumer
			{
				internal ReservationHasUpdatesConsumer(be.recipe.api.patient.ListPrescriptions.Response.Reservation.Simple reservation)
				{
					this.reservation = reservation;
				}

				public void accept(global::java.lang.Boolean hasUpdates)
				{
					// Unboxes the flag. The Optional guard at the call site ensures it is
					// non-null.
					this.reservation.hasUpdatesValue = hasUpdates.booleanValue();
				}

				public void accept(object value)
				{
					this.accept((global::java.lang.Boolean)value);
				}

				private readonly be.recipe.api.patient.ListPrescriptions.Response.Reservation.Simple reservation;
			}
		}

		/// <summary>
		/// Empty response returned for every accepted cancel.
		/// </summary>
		internal sealed class CancelReservationResponse : object, be.recipe.api.patient.CancelReservation.Response
		{
			internal CancelReservationResponse()
			{
			}
		}

		/// <summary>
		/// Matches a constant name to ContactPreference with valueOf, where an unknown name fails.
		/// </summary>
		internal sealed class ContactPreferenceFunction : object, global::java8.util.function.Function
		{
			internal ContactPreferenceFunction()
			{
			}

			public be.recipe.services.core.ContactPreference apply(string name)
			{
				return be.recipe.services.core.ContactPreference.valueOf(name);
			}

			public object apply(object value)
			{
				return this.apply((string)value);
			}
		}

		/// <summary>
		/// Empty response returned for every accepted contact-details update.
		/// </summary>
		internal sealed class UpdateContactDetailsResponse : object, be.recipe.api.patient.UpdateContactDetails.Response
		{
			internal UpdateContactDetailsResponse()
			{
			}
		}

		/// <summary>
		/// Attaches the mapped reservation to the prescription being built.
		/// </summary>
		internal sealed class ReservationConsumer : object, global::java8.util.function.Consumer
		{
			internal ReservationConsumer(be.recipe.api.Prescription.Encrypted.Simple prescription)
			{
				this.prescription = prescription;
			}

			public void accept(be.recipe.api.reservation.Reservation reservation)
			{
				this.prescription.setReservation(reservation);
			}

			public void accept(object value)
			{
				this.accept((be.recipe.api.reservation.Reservation)value);
			}

			private readonly be.recipe.api.Prescription.Encrypted.Simple prescription;
		}

		/// <summary>
		/// Holds the client so it can call the private reservation conversion, and holds the
		/// prescription so the reservation wraps it.
		/// </summary>
		internal sealed class GetPrescriptionReservationFunction : object, global::java8.util.function.Function
		{
			internal GetPrescriptionReservationFunction(RecipePatientClient client, be.recipe.api.Prescription.Encrypted encryptedPrescription)
			{
				this.client = client;
				this.encryptedPrescription = encryptedPrescription;
			}

			public be.recipe.api.reservation.Reservation apply(be.recipe.services.patient.GetPrescriptionForPatientResult.Reservation reservation)
			{
				return this.client.fromJAXB(reservation, this.encryptedPrescription);
			}

			public object apply(object value)
			{
				return this.apply((be.recipe.services.patient.GetPrescriptionForPatientResult.Reservation)value);
			}

			private readonly be.recipe.api.Prescription.Encrypted encryptedPrescription;

			private readonly RecipePatientClient client;
		}

		/// <summary>
		/// Writes a present rid into the vision parameter as text.
		/// </summary>
		internal sealed class RidConsumer : object, global::java8.util.function.Consumer
		{
			internal RidConsumer(be.recipe.services.patient.PutVisionParam param)
			{
				this.param = param;
			}

			public void accept(be.recipe.api.Prescription.RID rid)
			{
				this.param.setRid(((be.recipe.api.text.ExtendableString)rid).toString());
			}

			public void accept(object value)
			{
				this.accept((be.recipe.api.Prescription.RID)value);
			}

			private readonly be.recipe.services.patient.PutVisionParam param;
		}

		/// <summary>
		/// Matches the API vision constant by name in the service enum, so both enums must share
		/// the name.
		/// </summary>
		internal sealed class VisionOtherPrescribersConsumer : object, global::java8.util.function.Consumer
		{
			internal VisionOtherPrescribersConsumer(be.recipe.services.patient.PutVisionParam param)
			{
				this.param = param;
			}

			public void accept(be.recipe.api.prescriber.VisionOtherPrescribers vision)
			{
				this.param.setVisionOtherPrescribers(be.recipe.services.core.VisionOtherPrescribers.valueOf(vision.name()));
			}

			public void accept(object value)
			{
				this.accept((be.recipe.api.prescriber.VisionOtherPrescribers)value);
			}

			private readonly be.recipe.services.patient.PutVisionParam param;
		}

		/// <summary>
		/// Writes a present contact preference into the reservation parameter.
		/// </summary>
		internal sealed class ContactPreferenceConsumer : object, global::java8.util.function.Consumer
		{
			internal ContactPreferenceConsumer(be.recipe.services.patient.CreateReservationParam param)
			{
				this.param = param;
			}

			public void accept(be.recipe.services.core.ContactPreference contactPreference)
			{
				this.param.setContactPreference(contactPreference);
			}

			public void accept(object value)
			{
				this.accept((be.recipe.services.core.ContactPreference)value);
			}

			private readonly be.recipe.services.patient.CreateReservationParam param;
		}

		/// <summary>
		/// Stores the converted sort options on the list parameter.
		/// </summary>
		internal sealed class SortOptionsConsumer : object, global::java8.util.function.Consumer
		{
			internal SortOptionsConsumer(be.recipe.services.patient.ListPatientPrescriptionsParam param)
			{
				this.param = param;
			}

			public void accept(be.recipe.services.core.PrescriptionSortedBy sortedBy)
			{
				this.param.setSortOptions(sortedBy);
			}

			public void accept(object value)
			{
				this.accept((be.recipe.services.core.PrescriptionSortedBy)value);
			}

			private readonly be.recipe.services.patient.ListPatientPrescriptionsParam param;
		}

		/// <summary>
		/// Converts the whole sort array through the client's array overload of toJAXB.
		/// </summary>
		internal sealed class PrescriptionSortedByFunction : object, global::java8.util.function.Function
		{
			internal PrescriptionSortedByFunction(RecipePatientClient client)
			{
				this.client = client;
			}

			public be.recipe.services.core.PrescriptionSortedBy apply(be.recipe.api.series.SortedBy[] sortedBies)
			{
				return this.client.toJAXB(sortedBies);
			}

			public object apply(object value)
			{
				return this.apply((be.recipe.api.series.SortedBy[])value);
			}

			private readonly RecipePatientClient client;
		}

		/// <summary>
		/// Matches the name with Reserved.fromValue.
		/// </summary>
		internal sealed class ReservedFunction : object, global::java8.util.function.Function
		{
			internal ReservedFunction()
			{
			}

			public be.recipe.services.core.Reserved apply(string value)
			{
				return be.recipe.services.core.Reserved.fromValue(value);
			}

			public object apply(object value)
			{
				return this.apply((string)value);
			}
		}

		/// <summary>
		/// Adds each converted sort entry to the list returned by getSortedBies.
		/// </summary>
		internal sealed class SortOrderConsumer : object, global::java8.util.function.Consumer
		{
			internal SortOrderConsumer(be.recipe.services.core.PrescriptionSortedBy prescriptionSortedBy)
			{
				this.prescriptionSortedBy = prescriptionSortedBy;
			}

			public void accept(be.recipe.services.core.PrescriptionSortedBy.SortedBy sortedBy)
			{
				this.prescriptionSortedBy.getSortedBies().add(sortedBy);
			}

			public void accept(object value)
			{
				this.accept((be.recipe.services.core.PrescriptionSortedBy.SortedBy)value);
			}

			private readonly be.recipe.services.core.PrescriptionSortedBy prescriptionSortedBy;
		}

		/// <summary>
		/// Converts one sort entry through the client's single-entry overload of toJAXB.
		/// </summary>
		internal sealed class PrescriptionSortOrderFunction : object, global::java8.util.function.Function
		{
			internal PrescriptionSortOrderFunction(RecipePatientClient client)
			{
				this.client = client;
			}

			public be.recipe.services.core.PrescriptionSortedBy.SortedBy apply(be.recipe.api.series.SortedBy sortedBy)
			{
				return this.client.toJAXB(sortedBy);
			}

			public object apply(object value)
			{
				return this.apply((be.recipe.api.series.SortedBy)value);
			}

			private readonly RecipePatientClient client;
		}

		/// <summary>
		/// Holds the list result. Each get builds a new stream over its prescriptions, so the
		/// conversion runs on consumption and runs again for every get.
		/// </summary>
		internal sealed class PrescriptionsSupplier : object, global::java8.util.function.Supplier
		{
			internal PrescriptionsSupplier(be.recipe.services.patient.ListPatientPrescriptionsResult result)
			{
				this.result = result;
			}

			public object get()
			{
				return global::java8.util.stream.StreamSupport.stream((global::java.util.Collection)this.result.getPrescriptions()).map(RecipePatientClient.toListPrescriptionsResponseEncrypted());
			}

			private readonly be.recipe.services.patient.ListPatientPrescriptionsResult result;
		}

		/// <summary>
		/// Stateless adapter that hands one open prescription to toResponse.
		/// </summary>
		internal sealed class ListPrescriptionsResponseEncryptedFunction : object, global::java8.util.function.Function
		{
			internal ListPrescriptionsResponseEncryptedFunction()
			{
			}

			public be.recipe.api.patient.ListPrescriptions.Response.Encrypted apply(be.recipe.services.patient.GetOpenPrescriptionForPatient openPrescriptions)
			{
				return RecipePatientClient.toResponse(openPrescriptions);
			}

			public object apply(object value)
			{
				return this.apply((be.recipe.services.patient.GetOpenPrescriptionForPatient)value);
			}
		}
	}
}
