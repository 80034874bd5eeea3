/*
 * Implements the executor side of a prescription client. Each public operation turns an API
 * request into a protocol parameter, then seals it with the inherited encrypt and content helpers.
 * It wraps the sealed payload in a GenericWebserviceRequest with a fixed SOAP action and sends it
 * through GenericWebserviceCaller. It then decrypts the sealed reply and, for most operations,
 * converts it back into API types, throwing Rejected or RejectedWithResponse when the reply status
 * is rejected. The symmetric key, program id, trace id supplier and endpoint address come from the
 * base class. sessionMap carries a session token from one mandate listing to the next for the same
 * requestor and mandate holder.
 */
using be.business.connector.core.exceptions;
using be.business.connector.core.services;
using be.business.connector.core.utils;
using be.business.connector.recipe.utils;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.api;
using be.recipe.api.constraints;
using be.recipe.api.crypto;
using be.recipe.api.executor;
using be.recipe.api.mandate;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using be.recipe.api.series;
using be.recipe.common.util;
using be.recipe.services.core;
using be.recipe.services.executor;
using ikvm.extensions;
using java.util;
using java8.util.function;
using org.apache.commons.collections.keyvalue;
using GetPrescription = be.recipe.api.executor.GetPrescription;
using ListPrescriptions = be.recipe.api.executor.ListPrescriptions;
using ListReservations = be.recipe.api.executor.ListReservations;
using GetProfile = be.recipe.api.executor.GetProfile;
using GetPrescriptionStatus = be.recipe.api.executor.GetPrescriptionStatus;
using PrescriptionService = be.recipe.api.executor.PrescriptionService;
using MandateService = be.recipe.api.executor.MandateService;
using PartialResult = be.recipe.api.series.PartialResult;
using ValidationReport = be.recipe.api.constraints.ValidationReport;
using GetPrescriptionForExecutorResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorResponse;
using ListOpenPrescriptionsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse;
using ListReservationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListReservationsResponse;
using GetProfileResponse = be.belvilio.draratro.recipe.protocol.v4.GetProfileResponse;
using MarkAsArchivedResponse = be.belvilio.draratro.recipe.protocol.v4.MarkAsArchivedResponse;
using ListRelationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListRelationsResponse;

using System;

namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// One instance serves every listed interface. The explicit implementations near the end route
    /// the Command variants of GetPrescription and GetPrescriptionAndPutInProcess to the public
    /// methods.
    /// </summary>
    public class RecipeExecutorClient : AbstractRecipeClient, PrescriptionService.Simplified, PrescriptionService, GetPrescription.Command, GetPrescriptionAndPutInProcess.Command, ListPrescriptions.Command, UpdateProfile.Command, GetProfile.Command, ArchivePrescription.Command, GetPrescriptionStatus.Command, be.recipe.api.reservation.executor.ReservationService.Simplified, be.recipe.api.reservation.executor.ReservationService, ListReservations, be.recipe.api.executor.AcceptReservation.Command, be.recipe.api.executor.RejectReservation.Command, AcceptReservationCancellationRequest.Command, be.recipe.api.executor.FulfillReservation.Command, MandateService.Simplified, MandateService, ListMandatesByMandateHolder.Command
    {
        /// <summary>
        /// The body is empty, so a call has no effect of its own.
        /// </summary>
        public static void ensureInitialized()
        {
        }

        /// <summary>
        /// The constructors pass the same literal to the base class rather than this constant, so
        /// the two must change together.
        /// </summary>
        public const string addressKey = "endpoint.executor.v4";

        /// <summary>
        /// Shared by all instances. Its only use is turning the ISO text of a LocalDate into the
        /// start date of a reservation listing.
        /// </summary>
        private static readonly CalendarAdapter calendar = new CalendarAdapter();

        /// <summary>
        /// Holds the session bytes returned by a mandate listing, keyed by toSessionKey, so the
        /// next listing with the same key sends them back. The first constructor replaces this
        /// default map with the caller's map.
        /// </summary>
        public Map sessionMap = new HashMap();

        /// <summary>
        /// Keeps the caller's map instead of the default. Session tokens then outlive this client
        /// and are visible to any other client given the same map.
        /// </summary>
        public RecipeExecutorClient(PropertyHandler properties, Map sessionMap) : base("endpoint.executor.v4", properties) =>
            this.sessionMap = sessionMap;

        /// <summary>
        /// Keeps the default empty HashMap, so mandate sessions last only as long as this instance.
        /// </summary>
        public RecipeExecutorClient(PropertyHandler properties) : base("endpoint.executor.v4", properties)
        {
        }

        /// <summary>
        /// The cipher is cast to Message.Cipher for the base class. The traceId supplier is what
        /// each call later reads to fill the request id.
        /// </summary>
        public RecipeExecutorClient(Message.Cipher.Key.DB keyRegistry, be.business.connector.common.draratro.DraratroCipher cipher, Supplier traceId) : base("endpoint.executor.v4", keyRegistry, (Message.Cipher)cipher, traceId)
        {
        }

        /// <summary>
        /// Maps one reservation listing item to an API response. A missing status defaults to
        /// REQUESTED. Other enum values are matched by name, so a protocol constant with no
        /// same-named API constant makes valueOf throw. The embedded prescription goes through the
        /// open-prescription overload below, so it stays encrypted.
        /// </summary>
        private static ListReservations.Response toResponse(ListReservationsResultItem a)
        {
            ListReservations.Response.Simple b = new ListReservations.Response.Simple
            {
                prescriptionRid = Prescription.RID.prescriptionID(a.getRid()),
                viewer = PrescriptionViewerFormat.parse(a.getVision()),
                reservationStatus = a.getStatus() != null ? be.recipe.api.reservation.Reservation.Status.valueOf(a.getStatus().name()) : be.recipe.api.reservation.Reservation.Status.REQUESTED,
                aze = toLocalDateTime(a.getCreationDateReservation()),
                azf = toLocalDateTime(a.getLastUpdateReservation()),
                emailAddress = a.getEmailAddress(),
                phone = a.getTelephoneNumber(),
                encryptedPrescription = toResponse(a.getPrescription())
            };
            // Contact preference is optional. When it is absent, the field keeps its default
            // instead of reaching valueOf on a null name.
            if (a.getContactPreference() != null)
            {
                b.preferredContact = be.recipe.api.reservation.ContactPreference.valueOf(a.getContactPreference().name());
            }
            return b;
        }

        /// <summary>
        /// Returns a new converter on each call; ReservationsSupplier maps every item of a page
        /// through it.
        /// </summary>
        private static Function toListReservationsResponse()
        =>
            new ReservationItemConverter();

        /// <summary>
        /// Copies one open prescription into an encrypted response without decrypting anything.
        /// isFeedbackAllowed and getPrescriptionStatus are dereferenced directly, so the reply must
        /// carry both. The status is matched to Prescription.Status by enum name.
        /// </summary>
        private static ListPrescriptions.Response.Encrypted toResponse(GetOpenPrescriptionForExecutor a)
        {
            ListPrescriptions.Response.Encrypted.Simple b = ListPrescriptions.Response.Encrypted.Simple.response(Prescription.RID.prescriptionID(a.getRid()));
            b.prescriptionType = Prescription.Type.prescriptionType(a.getPrescriptionType());
            b.patientId = Patient.ID.patientID(a.getPatientId());
            b.prescriberId = Prescriber.ID.prescriberID(a.getPrescriberId());
            b.ayq = toLocalDateTime(a.getCreationDate());
            b.ayr = toLocalDate(a.getExpirationDate());
            // The content stays ciphertext; contentKey, set next, names the key that opens it.
            b.contentBytes = (byte[])a.getPrescription();
            b.contentKey = a.getEncryptionKeyId();
            b.feedback = a.isFeedbackAllowed().booleanValue();
            b.prescriptionStatus = Prescription.Status.valueOf(a.getPrescriptionStatus().name());
            b.viewer = PrescriptionViewerFormat.parse(a.getVision());
            return b;
        }

        /// <summary>
        /// Used by OpenPrescriptionsSupplier for each entry of an open-prescriptions page.
        /// </summary>
        private static Function toLisPrescriptionsResponseEncrypted() =>
            new OpenPrescriptionConverter();

        /// <summary>
        /// Converts one sort criterion. The attribute goes through toJAXB(Reservation.Attribute),
        /// so only modificationDate is accepted. The sort order goes through JAXB.toJAXB.
        /// </summary>
        private ReservationSortedBy.SortedBy toJAXB(SortedBy a)
        {
            ReservationSortedBy.SortedBy b = new ReservationSortedBy.SortedBy();
            b.setAttribute(toJAXB((be.recipe.api.reservation.Reservation.Attribute)a.attribute));
            b.setOrder(JAXB.toJAXB(a.sortOrder));
            return b;
        }

        /// <summary>
        /// Builds the protocol sort list in array order. Each criterion is converted by
        /// SortOrderConverter and appended by SortedByAdder, so the first array element stays the
        /// first sort key. An empty array yields an empty list.
        /// </summary>
        private ReservationSortedBy toJAXB(SortedBy[] a)
        {
            ReservationSortedBy b = new ReservationSortedBy();
            java8.util.stream.RefStreams.of((object[])a).map(toReservationSortOrder()).forEach(setSortedBy(b));
            return b;
        }

        /// <summary>
        /// include becomes the alreadyDelivered flag: get passes true and getAndPutInProcess passes
        /// false. The version comes from the connector.version property and is v2 when unset. The
        /// symmetric key is not set here; get(GetPrescriptionForExecutorParam) adds it.
        /// </summary>
        private GetPrescriptionForExecutorParam toJAXB(GetPrescription a, bool include)
        {
            GetPrescriptionForExecutorParam b = new GetPrescriptionForExecutorParam();
            b.setRid(a.rid.ToString());
            b.setVersion(properties.getProperty("connector.version", "v2"));
            b.setAlreadyDelivered(java.lang.Boolean.valueOf(include));
            return b;
        }

        /// <summary>
        /// Performs the getPrescriptionForExecutor call. The parameter object is kept and handed to
        /// fromJAXB, so a rejection report can quote the requested RID. No request type or issue
        /// instant is set on this request, unlike the list calls.
        /// </summary>
        private Prescription.Encrypted get(GetPrescriptionForExecutorParam a)
        {
            // Must happen before encrypt(a), because the key travels inside the encrypted payload.
            // The reply decrypted below relies on it.
            a.setSymmKey(symmKey.getEncoded());
            GetPrescriptionForExecutorRequest getPrescriptionForExecutorRequest = new GetPrescriptionForExecutorRequest();
            getPrescriptionForExecutorRequest.setSecuredGetPrescriptionForExecutorRequest(content(encrypt(a)));
            getPrescriptionForExecutorRequest.setProgramId(programId());
            // The trace id supplier is read once per call, so each request gets whatever id it
            // supplies at that moment.
            getPrescriptionForExecutorRequest.setId((string)traceId.get());

            GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
            webserviceRequest.setRequest(getPrescriptionForExecutorRequest.unwrap());
            webserviceRequest.setEndpoint(address);
            webserviceRequest.setServiceName(typeof(be.recipe.api.executor.GetPrescription).Name);
            webserviceRequest.setAddLoggingHandler(true);
            webserviceRequest.setAddSoapFaultHandler(true);
            webserviceRequest.setAddInsurabilityHandler(true);
            // The SOAP action string includes its surrounding double quotes, which are sent as
            // part of the value.
            webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionForExecutor\"");

            GetPrescriptionForExecutorResponse getPrescriptionForExecutorResponse = (GetPrescriptionForExecutorResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<GetPrescriptionForExecutorResponse>.Value);
            // The sealed content is decrypted into the result type. fromJAXB then either throws on
            // a rejected status or builds the encrypted prescription.
            return fromJAXB((GetPrescriptionForExecutorResultSealed)decrypt(getPrescriptionForExecutorResponse.getSecuredGetPrescriptionForExecutorResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<GetPrescriptionForExecutorResultSealed>.Value), a);
        }

        /// <summary>
        /// A null patient or mandate holder stays null in the parameter instead of being turned
        /// into text. The page is converted by JAXB.to.
        /// </summary>
        private ListOpenPrescriptionsParam toJAXB(ListPrescriptions a)
        {
            ListOpenPrescriptionsParam b = new ListOpenPrescriptionsParam();
            b.setPatientId(a.patient != null ? a.patient.ToString() : null);
            b.setMandateHolderId(a.mandateHolderId != null ? a.mandateHolderId.ToString() : null);
            b.setPage(JAXB.to(a.page));
            return b;
        }

        /// <summary>
        /// Public entry point that also accepts a parameter built elsewhere. It sets the symmetric
        /// key itself, so both routes send it. The issue instant is the current time. The
        /// GenericWebserviceRequest is passed to fromJAXB as the object a rejection report refers
        /// to.
        /// </summary>
        public virtual PartialResult list(ListOpenPrescriptionsParam @params)
        {
            @params.setSymmKey(symmKey.getEncoded());
            ListOpenPrescriptionsRequest listOpenPrescriptionsRequest = new ListOpenPrescriptionsRequest();
            listOpenPrescriptionsRequest.setSecuredListOpenPrescriptionsRequest(content(encrypt(@params)));
            listOpenPrescriptionsRequest.setProgramId(programId());
            listOpenPrescriptionsRequest.setId((string)traceId.get());
            listOpenPrescriptionsRequest.setIssueInstant(org.joda.time.DateTime.now());

            GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
            webserviceRequest.setRequest(listOpenPrescriptionsRequest.unwrap());
            webserviceRequest.setRequestType(listOpenPrescriptionsRequest.getClass());
            webserviceRequest.setEndpoint(address);
            webserviceRequest.setServiceName(typeof(ListPrescriptions).Name);
            webserviceRequest.setAddLoggingHandler(true);
            webserviceRequest.setAddSoapFaultHandler(true);
            webserviceRequest.setAddInsurabilityHandler(true);
            webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions\"");

            ListOpenPrescriptionsResponse listOpenPrescriptionsResponse = (ListOpenPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<ListOpenPrescriptionsResponse>.Value);
            return fromJAXB((ListOpenPrescriptionsResult)decrypt(listOpenPrescriptionsResponse.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<ListOpenPrescriptionsResult>.Value), webserviceRequest);
        }

        /// <summary>
        /// The start date is always 14 days before the current date: LocalDate.now().minusWeeks(2),
        /// rendered as ISO text and parsed by the calendar adapter. Sort options are set only when
        /// sortings is not null. An empty array still produces an empty sort list, because the
        /// converter always returns an object.
        /// </summary>
        private ListReservationsParam toJAXB(ListReservations.Request a)
        {
            ListReservationsParam b = new ListReservationsParam();
            b.setStartDate(calendar.unmarshal(org.threeten.bp.LocalDate.now().minusWeeks(2L).toString()));
            b.setPage(JAXB.to(a.page));
            java8.util.Optional.ofNullable(a.sortings).map(toReservationSortedBy()).ifPresent(setSortOptions(b));
            return b;
        }

        /// <summary>
        /// Same pattern as the open-prescription listing, but with the listReservations action. The
        /// symmetric key is set before encryption, and a rejection report refers to the
        /// GenericWebserviceRequest.
        /// </summary>
        public virtual PartialResult list(ListReservationsParam @params)
        {
            @params.setSymmKey(symmKey.getEncoded());
            ListReservationsRequest listReservationsRequest = new ListReservationsRequest();
            listReservationsRequest.setSecuredListReservationsRequest(content(encrypt(@params)));
            listReservationsRequest.setProgramId(programId());
            listReservationsRequest.setId((string)traceId.get());
            listReservationsRequest.setIssueInstant(org.joda.time.DateTime.now());

            GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
            webserviceRequest.setRequest(listReservationsRequest.unwrap());
            webserviceRequest.setRequestType(listReservationsRequest.getClass());
            webserviceRequest.setEndpoint(address);
            webserviceRequest.setServiceName(typeof(ListReservations).Name);
            webserviceRequest.setAddLoggingHandler(true);
            webserviceRequest.setAddSoapFaultHandler(true);
            webserviceRequest.setAddInsurabilityHandler(true);
            webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listReservations\"");

            ListReservationsResponse listReservationsResponse = (ListReservationsResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<ListReservationsResponse>.Value);
            return fromJAXB((ListReservationsResult)decrypt(listReservationsResponse.getSecuredListReservationsResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<ListReservationsResult>.Value), webserviceRequest);
        }

        /// <summary>
        /// A rejected status throws RejectedWithResponse, which carries both the report and the raw
        /// result so callers can still inspect the reply. Otherwise an encrypted prescription is
        /// filled field by field. Its content and key id are passed through untouched, and the
        /// patient is wrapped from its id alone.
        /// </summary>
        private Prescription.Encrypted fromJAXB(GetPrescriptionForExecutorResultSealed a, GetPrescriptionForExecutorParam b)
        {
            if (rejected(a.getStatus()))
            {
                ValidationReport report = fromJAXB(a.getStatus().getMessageCode(), b);
                GetPrescriptionForExecutorResultSealed getPrescriptionForExecutorResultSealed = a;
                throw new RejectedWithResponse(report, getPrescriptionForExecutorResultSealed);
            }
            Prescription.Encrypted.Simple c = new Prescription.Encrypted.Simple();
            c.setRid(Prescription.RID.prescriptionID(a.getRid()));
            c.setPrescriber(fromJAXB(a.getPrescriberId()));
            c.setPatient(new Patient.Simple(Patient.ID.patientID(a.getPatientId())));
            c.setCreationDate(toLocalDateTime(a.getCreationDate()));
            c.setEncryptedContent(a.getPrescription());
            c.setEncryptionKey(a.getEncryptionKeyId());
            c.setFeedbackAllowed(a.isFeedbackAllowed().booleanValue());
            c.setExpirationDate(toLocalDate(a.getExpirationDate()));
            c.setVisibleToExecutors(PrescriptionViewerFormat.parse(a.getVision()));
            return c;
        }

        /// <summary>
        /// Builds a one-violation report from a message code. The violation code is the normalized
        /// form, but both checks below compare the raw code. Example:
        /// error.prescription.rid.unknown with RID r produces a violation on prescriptionId with
        /// value r. prescription.not.available.for.delivery produces a violation tied to the
        /// GetPrescriptionAndPutInProcess type name.
        /// </summary>
        internal static ValidationReport fromJAXB(string a, GetPrescriptionForExecutorParam b)
        {
            Violation.Simple.Builder builder = Violation.Simple.violation(normalize(a));
            if (String.Equals(a, "error.prescription.rid.unknown"))
            {
                builder.on("prescriptionId").value(b.getRid());
            }

            if (String.Equals(a, "prescription.not.available.for.delivery"))
            {
                builder.on("").of(typeof(GetPrescriptionAndPutInProcess).Name);
            }
            return ValidationReport.Simple.from(new Violation.Simple.Builder[] { builder });
        }

        /// <summary>
        /// Prescribers returned by the service are always typed DOCTOR (a qualified physician).
        /// </summary>
        private Prescriber fromJAXB(string a) =>
            new Prescriber.Simple(Prescriber.ID.prescriberID(a), PrescriberType.DOCTOR);

        /// <summary>
        /// Renames the locked-status code to prescription.not.available.for.delivery. Every other
        /// code passes through unchanged, and a null string falls to the default branch.
        /// </summary>
        private static string normalize(string a)
        {
            switch (a)
            {
                case "error.updatePrescriptionStatus.locked":
                    return "prescription.not.available.for.delivery";
                default:
                    return a;
            }
        }

        /// <summary>
        /// Used by the reservation parameter builder to turn the whole sortings array into one
        /// ReservationSortedBy.
        /// </summary>
        private Function toReservationSortedBy() =>
            new SortOptionsConverter(this);

        /// <summary>
        /// Consumer that stores the converted sort options on the given parameter.
        /// </summary>
        private static Consumer setSortOptions(ListReservationsParam a) =>
            new SortOptionsSetter(a);

        /// <summary>
        /// Converts each SortedBy element while the sort list is built.
        /// </summary>
        private Function toReservationSortOrder() =>
            new SortOrderConverter(this);

        /// <summary>
        /// Consumer that appends each converted element to the given ReservationSortedBy.
        /// </summary>
        private static Consumer setSortedBy(ReservationSortedBy a) =>
            new SortedByAdder(a);

        /// <summary>
        /// Only modificationDate has a protocol counterpart. Any other value, null included, throws
        /// IllegalArgumentException with the value shown in brackets in the message.
        /// </summary>
        private ReservationAttribute toJAXB(be.recipe.api.reservation.Reservation.Attribute a)
        {
            if (a != be.recipe.api.reservation.Reservation.Attribute.modificationDate)
            {
                string c = "Unknown attribute! [" + a + "]";
                throw new java.lang.IllegalArgumentException(c);
            }
            return ReservationAttribute.MODIFICATION_DATE;
        }

        /// <summary>
        /// On rejection, the status's validation report is converted with b as the object it refers
        /// to, then thrown together with the raw result. Otherwise the prescriptions are wrapped in
        /// a supplier that streams and converts them when invoked. hasMore comes straight from the
        /// service's flag.
        /// </summary>
        private PartialResult fromJAXB(ListOpenPrescriptionsResult a, object b)
        {
            if (rejected(a.getStatus()))
            {
                ValidationReport c = JAXB.from(a.getStatus().getValidationReport(), b);
                throw new RejectedWithResponse(c, a);
            }
            return PartialResult.Simple.of(new OpenPrescriptionsSupplier(this, a)).hasMore(a.isHasMoreResults().booleanValue());
        }

        /// <summary>
        /// Works like the open-prescription variant, except that it throws plain Rejected, so the
        /// raw reservation result does not reach the caller.
        /// </summary>
        private PartialResult fromJAXB(ListReservationsResult a, object b)
        {
            if (rejected(a.getStatus()))
            {
                ValidationReport c = JAXB.from(a.getStatus().getValidationReport(), b);
                throw new Rejected(c);
            }
            return PartialResult.Simple.of(new ReservationsSupplier(this, a)).hasMore(a.isHasMoreResults().booleanValue());
        }

        /// <summary>
        /// Shared start of all four reservation updates. A null RID leaves rid null instead of
        /// failing. The symmetric key is set here because update(UpdateReservationParam, Class)
        /// does not set it.
        /// </summary>
        private UpdateReservationParam updateReservationParams(Prescription.RID a)
        {
            UpdateReservationParam b = new UpdateReservationParam();
            b.setRid((string)java8.util.Optional.ofNullable(a).map(AbstractRecipeClient.toText()).orElse(null));
            b.setSymmKey(symmKey.getEncoded());
            return b;
        }

        /// <summary>
        /// Only the reservation message is carried into the protocol accept object.
        /// </summary>
        private be.recipe.services.executor.AcceptReservation toJAXB(be.recipe.api.executor.AcceptReservation a)
        {
            be.recipe.services.executor.AcceptReservation b = new be.recipe.services.executor.AcceptReservation();
            b.setMessage(a.reservationMessage);
            return b;
        }

        /// <summary>
        /// A single updateReservation endpoint serves accept, reject, cancellation acceptance and
        /// fulfilment. b only supplies the service name, as the request class's simple name. The
        /// decrypted result is returned without any status check; each caller reads the sub-result
        /// that matches the setter it used.
        /// </summary>
        private UpdateReservationResult update(UpdateReservationParam a, java.lang.Class b)
        {
            UpdateReservationRequest updateReservationRequest = new UpdateReservationRequest();
            updateReservationRequest.setSecuredUpdateReservationRequest(content(encrypt(a)));
            updateReservationRequest.setProgramId(programId());
            updateReservationRequest.setId((string)traceId.get());

            GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
            webserviceRequest.setRequest(updateReservationRequest.unwrap());
            webserviceRequest.setRequestType(updateReservationRequest.getClass());
            webserviceRequest.setEndpoint(address);
            webserviceRequest.setServiceName(b.getSimpleName());
            webserviceRequest.setAddLoggingHandler(true);
            webserviceRequest.setAddSoapFaultHandler(true);
            webserviceRequest.setAddInsurabilityHandler(true);
            webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:updateReservation\"");

            UpdateReservationResponse updateReservationResponse = (UpdateReservationResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<UpdateReservationResponse>.Value);
            return (UpdateReservationResult)decrypt(updateReservationResponse.getSecuredUpdateReservationResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<be.recipe.services.executor.UpdateReservationResult>.Value);
        }

        /// <summary>
        /// Rejection check for the accept sub-result. A rejected status is converted with the
        /// request as the report's target and thrown as Rejected; on success it returns silently.
        /// </summary>
        private void fromJAXB(VoidResult a, be.recipe.api.executor.AcceptReservation b)
        {
            if (rejected(a.getStatus()))
            {
                ValidationReport report = JAXB.from(a.getStatus().getValidationReport(), (object)b);
                throw new Rejected(report);
            }
        }

        /// <summary>
        /// Only the reservation message is carried into the protocol reject object.
        /// </summary>
        private be.recipe.services.executor.RejectReservation toJAXB(be.recipe.api.executor.RejectReservation a)
        {
            be.recipe.services.executor.RejectReservation b = new be.recipe.services.executor.RejectReservation();
            b.setMessage(a.reservationMessage);
            return b;
        }

        /// <summary>
        /// The request contributes no data here; its RID already travels in the shared update
        /// parameter.
        /// </summary>
        private AcceptCancellationRequest toJAXB(AcceptReservationCancellationRequest _)
        =>
            new AcceptCancellationRequest();

        /// <summary>
        /// General rejection check for void sub-results, reached by the reject, cancellation and
        /// fulfil updates, which pass their request as object. It throws Rejected and returns
        /// nothing on success.
        /// </summary>
        private void fromJAXB(VoidResult a, object b)
        {
            if (rejected(a.getStatus()))
            {
                ValidationReport report = JAXB.from(a.getStatus().getValidationReport(), b);
                throw new Rejected(report);
            }
        }

        /// <summary>
        /// Only the reservation message is carried into the protocol fulfil object.
        /// </summary>
        private be.recipe.services.executor.FulfillReservation toJAXB(be.recipe.api.executor.FulfillReservation a)
        {
            be.recipe.services.executor.FulfillReservation b = new be.recipe.services.executor.FulfillReservation();
            b.setMessage(a.reservationMessage);
            return b;
        }

        /// <summary>
        /// The symmetric key is set here because update(UpdateProfileParam) does not set it. Each
        /// optional setting is copied only when present. The reservation feature is matched by its
        /// upper-cased name and the channel specification by its exact name, so a name with no
        /// protocol match makes valueOf throw.
        /// </summary>
        private UpdateProfileParam toJAXB(UpdateProfile a)
        {
            UpdateProfileParam b = new UpdateProfileParam();
            b.setSymmKey(symmKey.getEncoded());
            if (a.reservationFeature() != null)
            {
                // Upper-casing lets an API constant whose name is not all capitals still match the
                // protocol constant of the same letters.
                b.setReservationFeature(be.recipe.services.core.ReservationFeature.valueOf(a.reservationFeature().name().ToUpper()));
            }

            if (a.communicationChannelSpecification() != null)
            {
                b.setCommunicationChannelSpecification(be.recipe.services.core.CommunicationChannelSpecification.valueOf(a.communicationChannelSpecification().name()));
            }
            return b;
        }

        /// <summary>
        /// The decrypted UpdateProfileResult is not examined; the method returns normally once the
        /// call and decrypt complete.
        /// </summary>
        private void update(UpdateProfileParam a)
        {
            UpdateProfileRequest updateProfileRequest = new UpdateProfileRequest();
            updateProfileRequest.setSecuredUpdateProfileRequest(content(encrypt(a)));
            updateProfileRequest.setProgramId(programId());
            updateProfileRequest.setId((string)traceId.get());

            GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
            webserviceRequest.setRequest(updateProfileRequest.unwrap());
            webserviceRequest.setRequestType(updateProfileRequest.getClass());
            webserviceRequest.setEndpoint(address);
            webserviceRequest.setServiceName(typeof(be.recipe.api.executor.UpdateProfile).Name);
            webserviceRequest.setAddLoggingHandler(true);
            webserviceRequest.setAddSoapFaultHandler(true);
            webserviceRequest.setAddInsurabilityHandler(true);
            webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:updateProfile\"");

            UpdateProfileResponse updateProfileResponse = (UpdateProfileResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<UpdateProfileResponse>.Value);
            decrypt(updateProfileResponse.getSecuredUpdateProfileResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<UpdateProfileResult>.Value);
        }

        /// <summary>
        /// The request carries nothing but the symmetric key.
        /// </summary>
        private GetProfileParam toJAXB(be.recipe.api.executor.GetProfile _)
        {
            GetProfileParam b = new GetProfileParam();
            b.setSymmKey(symmKey.getEncoded());
            return b;
        }

        /// <summary>
        /// Returns the decrypted result as it is; fromJAXB(GetProfileResult) interprets it.
        /// </summary>
        private global::be.recipe.services.executor.GetProfileResult get(GetProfileParam a)
        {
            GetProfileRequest getProfileRequest = new GetProfileRequest();
            getProfileRequest.setSecuredGetProfileRequest(content(encrypt(a)));
            getProfileRequest.setProgramId(programId());
            getProfileRequest.setId((string)traceId.get());

            GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
            webserviceRequest.setRequest(getProfileRequest.unwrap());
            webserviceRequest.setRequestType(getProfileRequest.getClass());
            webserviceRequest.setEndpoint(address);
            webserviceRequest.setServiceName(typeof(be.recipe.api.executor.GetProfile).Name);
            webserviceRequest.setAddLoggingHandler(true);
            webserviceRequest.setAddSoapFaultHandler(true);
            webserviceRequest.setAddInsurabilityHandler(true);
            webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getProfile\"");

            GetProfileResponse getProfileResponse = (GetProfileResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<GetProfileResponse>.Value);
            return (GetProfileResult)decrypt(getProfileResponse.getSecuredGetProfileResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<be.recipe.services.executor.GetProfileResult>.Value);
        }

        /// <summary>
        /// The result id goes to captureTraceId before anything else, so it is recorded even when
        /// no profile comes back. A missing profile yields null rather than an exception. The
        /// reservation feature is matched by its protocol value() text and the channel
        /// specification by its enum name.
        /// </summary>
        private be.recipe.api.executor.GetProfile.Response fromJAXB(GetProfileResult a)
        {
            captureTraceId.accept(a.getId());
            if (a.getProfile() == null)
            {
                return null;
            }

            return be.recipe.api.executor.GetProfile.Response.Simple.profile()
                .reservationFeature(ExecutorProfile.ReservationFeature.valueOf(a.getProfile().getReservationFeature().value()))
                .communicationChannelSpecification(ExecutorProfile.CommunicationChannelSpecification.valueOf(a.getProfile().getCommunicationChannelSpecification().name()));
        }

        /// <summary>
        /// The RID is copied only when present, so a null RID leaves the field unset. The symmetric
        /// key is added here for the archive call.
        /// </summary>
        private MarkAsArchivedParam toJAXB(ArchivePrescription a)
        {
            MarkAsArchivedParam b = new MarkAsArchivedParam();
            java8.util.Optional.ofNullable(a.rid).map(AbstractRecipeClient.toText()).ifPresent(setRID(b));
            b.setSymmKey(symmKey.getEncoded());
            return b;
        }

        /// <summary>
        /// The decrypted MarkAsArchivedResult is not examined; the method returns normally once the
        /// call and decrypt complete.
        /// </summary>
        private void update(MarkAsArchivedParam a)
        {
            MarkAsArchivedRequest markAsArchivedRequest = new MarkAsArchivedRequest();
            markAsArchivedRequest.setSecuredMarkAsArchivedRequest(content(encrypt(a)));
            markAsArchivedRequest.setProgramId(programId());
            markAsArchivedRequest.setId((string)traceId.get());

            GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
            webserviceRequest.setRequest(markAsArchivedRequest.unwrap());
            webserviceRequest.setRequestType(markAsArchivedRequest.getClass());
            webserviceRequest.setEndpoint(address);
            webserviceRequest.setServiceName(typeof(be.recipe.api.executor.ArchivePrescription).Name);
            webserviceRequest.setAddLoggingHandler(true);
            webserviceRequest.setAddSoapFaultHandler(true);
            webserviceRequest.setAddInsurabilityHandler(true);
            webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:markAsArchived\"");

            MarkAsArchivedResponse markAsArchivedResponse = (MarkAsArchivedResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<MarkAsArchivedResponse>.Value);
            decrypt(markAsArchivedResponse.getSecuredMarkAsArchivedResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<MarkAsArchivedResult>.Value);
        }

        /// <summary>
        /// Consumer that writes the RID text into the archive parameter.
        /// </summary>
        private static Consumer setRID(MarkAsArchivedParam a) =>
            new RidSetter(a);

        /// <summary>
        /// Sends back the session bytes stored by the previous listing for the same requestor and
        /// mandate holder. On the first listing the map has no entry, so the session is null.
        /// </summary>
        private ListRelationsParam toJAXB(ListMandatesByMandateHolder a)
        {
            ListRelationsParam b = new ListRelationsParam();
            if (a.mandateHolder != null)
            {
                b.setMandateHolderId(a.mandateHolder.ToString());
            }
            b.setSymmKey(symmKey.getEncoded());
            // The lookup uses the same key that fromJAXB(ListRelationsResult, ...) stores under,
            // which is what links consecutive listings.
            b.setSession((byte[])sessionMap.get(toSessionKey(a)));
            return b;
        }

        /// <summary>
        /// Runs the call through withExceptionHandling under the executor connection error key.
        /// ListRelationsCall throws on any rejection, so only accepted results come back.
        /// </summary>
        private ListRelationsResult list(ListRelationsParam a)
        {
            return (ListRelationsResult)withExceptionHandling(new ListRelationsCall(this, a));
        }

        /// <summary>
        /// Stores the returned session under the same key toJAXB read from, before any item is
        /// converted, so the next listing for that holder continues the session. Items are mapped
        /// to MandateResponse views over the protocol items.
        /// </summary>
        private java8.util.stream.Stream fromJAXB(ListRelationsResult a, be.recipe.api.executor.ListMandatesByMandateHolder b)
        {
            sessionMap.put(toSessionKey(b), (object)a.getSession());
            return java8.util.stream.StreamSupport.stream((java.util.Collection)a.getItems()).map(new RelationItemConverter(this));
        }

        /// <summary>
        /// The key pairs the requestor information from StandaloneRequestorProvider with the
        /// mandate holder's text, or with null when no holder is given. Two listings share a
        /// session only when both parts are equal.
        /// </summary>
        public static MultiKey toSessionKey(be.recipe.api.executor.ListMandatesByMandateHolder from) => new MultiKey((object)be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation(), java8.util.Optional.ofNullable(from.mandateHolder).map(new PatientIdToText()).orElse(null));

        /// <summary>
        /// Fixes the error key, so every call wrapped here reports under error.connection.executor.
        /// </summary>
        private object withExceptionHandling(Supplier a)
        {
            return withExceptionHandling("error.connection.executor", a);
        }

        /// <summary>
        /// The symmetric key is added later, in get(GetPrescriptionStatusParam), just before
        /// encryption.
        /// </summary>
        private GetPrescriptionStatusParam toJAXB(GetPrescriptionStatus _)
        {
            GetPrescriptionStatusParam b = new GetPrescriptionStatusParam();
            // The RID is set without a null guard, so a null rid throws here.
            b.setRid(_.rid.ToString());
            return b;
        }

        /// <summary>
        /// Performs the getPrescriptionStatus call with the current time as issue instant. The
        /// parameter is handed to fromJAXB so an unknown-RID report can quote the RID.
        /// </summary>
        private be.recipe.api.GetPrescriptionStatusResponse get(GetPrescriptionStatusParam a)
        {
            a.setSymmKey(symmKey.getEncoded());
            GetPrescriptionStatusRequest getPrescriptionStatusRequest = new GetPrescriptionStatusRequest();
            getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(content(encrypt(a)));
            getPrescriptionStatusRequest.setProgramId(programId());
            getPrescriptionStatusRequest.setIssueInstant(org.joda.time.DateTime.now());
            getPrescriptionStatusRequest.setId((string)traceId.get());

            GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
            webserviceRequest.setRequest(getPrescriptionStatusRequest.unwrap());
            webserviceRequest.setRequestType(getPrescriptionStatusRequest.getClass());
            webserviceRequest.setEndpoint(address);
            webserviceRequest.setServiceName(typeof(GetPrescriptionStatus).Name);
            webserviceRequest.setAddLoggingHandler(true);
            webserviceRequest.setAddSoapFaultHandler(true);
            webserviceRequest.setAddInsurabilityHandler(true);
            webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");

            be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse getPrescriptionStatusResponse = (be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse>.Value);
            return fromJAXB((GetPrescriptionStatusResult)decrypt(getPrescriptionStatusResponse.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<global::be.recipe.services.executor.GetPrescriptionStatusResult>.Value), a);
        }

        /// <summary>
        /// A rejected status throws RejectedWithResponse carrying the raw result. Otherwise the
        /// prescription status and executor id are converted by the JAXB helpers.
        /// </summary>
        private be.recipe.api.GetPrescriptionStatusResponse fromJAXB(GetPrescriptionStatusResult a, GetPrescriptionStatusParam b)
        {
            if (rejected(a.getStatus()))
            {
                ValidationReport c = fromJAXB(a.getStatus().getMessageCode(), b);
                throw new global::be.business.connector.recipe.utils.RejectedWithResponse(c, a);
            }
            return be.recipe.api.GetPrescriptionStatusResponse.Simple.response()
                .status(JAXB.from(a.getPrescriptionStatus()))
                .executor(JAXB.executor(a.getExecutorId()));
        }

        /// <summary>
        /// Counterpart of the GetPrescriptionForExecutorParam overload, without the
        /// not-available-for-delivery case. The code is still normalized, and only
        /// error.prescription.rid.unknown adds a target, prescriptionId, with the RID sent.
        /// </summary>
        internal static ValidationReport fromJAXB(string a, GetPrescriptionStatusParam b)
        {
            Violation.Simple.Builder builder = Violation.Simple.violation(normalize(a));
            if (String.Equals(a, "error.prescription.rid.unknown"))
            {
                builder.on("prescriptionId").value(b.getRid());
            }
            return ValidationReport.Simple.from(new Violation.Simple.Builder[] { builder });
        }

        /// <summary>
        /// Public get always sends alreadyDelivered as true.
        /// </summary>
        public virtual Prescription.Encrypted get(be.recipe.api.executor.GetPrescription request) => @get(toJAXB(request, include: true));

        /// <summary>
        /// The alreadyDelivered flag, sent as false, is the only difference from get; the same call
        /// and conversion follow.
        /// </summary>
        public virtual Prescription.Encrypted getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
        => get(toJAXB(request, include: false));

        /// <summary>
        /// Converts the API request and delegates to the public list for open prescriptions.
        /// </summary>
        public virtual PartialResult list(ListPrescriptions request) => list(toJAXB(request));

        /// <summary>
        /// Converts the API request, fixing the two-week start date, and delegates to the public
        /// reservation list.
        /// </summary>
        public virtual PartialResult list(ListReservations.Request request) => list(toJAXB(request));

        /// <summary>
        /// Only the accept sub-request is set on the shared parameter; the RID and symmetric key
        /// come from updateReservationParams.
        /// </summary>
        public virtual void update(be.recipe.api.executor.AcceptReservation request)
        {
            UpdateReservationParam updateReservationParam = updateReservationParams(request.prescriptionRid);
            updateReservationParam.setAccept(toJAXB(request));
            // Accept checks its sub-result for rejection. Reject and fulfill below check theirs
            // too.
            fromJAXB(update(updateReservationParam, global::ikvm.@internal.ClassLiteral<be.recipe.api.executor.AcceptReservation>.Value).getAcceptReservationResult(), request);
        }

        /// <summary>
        /// Same shared parameter, with only the reject sub-request set; the reject sub-result is
        /// read and checked.
        /// </summary>
        public virtual void update(be.recipe.api.executor.RejectReservation request)
        {
            UpdateReservationParam updateReservationParam = updateReservationParams(request.prescriptionRid);
            updateReservationParam.setReject(toJAXB(request));
            fromJAXB(update(updateReservationParam, global::ikvm.@internal.ClassLiteral<be.recipe.api.executor.RejectReservation>.Value).getRejectReservationResult(), (object)request);
        }

        /// <summary>
        /// Same shared parameter, with only the cancellation-acceptance sub-request set; its own
        /// sub-result is read and checked.
        /// </summary>
        public virtual void update(AcceptReservationCancellationRequest request)
        {
            UpdateReservationParam updateReservationParam = updateReservationParams(request.prescriptionRid);
            updateReservationParam.setAcceptCancellationRequest(toJAXB(request));
            fromJAXB(update(updateReservationParam, global::ikvm.@internal.ClassLiteral<AcceptReservationCancellationRequest>.Value).getAcceptReservationCancellationResult(), (object)request);
        }

        /// <summary>
        /// Same shared parameter, with only the fulfil sub-request set; the fulfil sub-result is
        /// read and checked.
        /// </summary>
        public virtual void update(be.recipe.api.executor.FulfillReservation request)
        {
            UpdateReservationParam updateReservationParam = updateReservationParams(request.prescriptionRid);
            updateReservationParam.setFulfill(toJAXB(request));
            fromJAXB(update(updateReservationParam, global::ikvm.@internal.ClassLiteral<be.recipe.api.executor.FulfillReservation>.Value).getFulfillReservationResult(), (object)request);
        }

        /// <summary>
        /// Builds the parameter with its key and optional settings, then sends it; no status is
        /// returned or checked.
        /// </summary>
        public virtual void updateProfile(UpdateProfile request) => update(toJAXB(request));

        /// <summary>
        /// May return null when the service holds no profile for the caller.
        /// </summary>
        public virtual global::be.recipe.api.executor.GetProfile.Response getProfile(global::be.recipe.api.executor.GetProfile request) => fromJAXB(@get(toJAXB(request)));

        /// <summary>
        /// Archives by RID; nothing is returned and the reply status is not checked.
        /// </summary>
        public virtual void update(global::be.recipe.api.executor.ArchivePrescription request) => update(toJAXB(request));

        /// <summary>
        /// The order matters: the parameter is built with the stored session, the call is made, and
        /// then the new session is stored and the items are converted.
        /// </summary>
        public virtual java8.util.stream.Stream listMandates(be.recipe.api.executor.ListMandatesByMandateHolder request)
        {
            return fromJAXB(list(toJAXB(request)), request);
        }

        /// <summary>
        /// Builds the parameter from the request's RID, then runs the status call.
        /// </summary>
        public virtual be.recipe.api.GetPrescriptionStatusResponse get(GetPrescriptionStatus _) => get(toJAXB(_));

        /// <summary>
        /// Explicit interface implementation with the base Prescription return type; it delegates
        /// to the public get, which returns Prescription.Encrypted.
        /// </summary>
        Prescription GetPrescription.Command.get(GetPrescription request) => get(request);

        /// <summary>
        /// Explicit interface implementation that delegates to the public getAndPutInProcess.
        /// </summary>
        Prescription GetPrescriptionAndPutInProcess.Command.getAndPutInProcess(GetPrescriptionAndPutInProcess request) => getAndPutInProcess(request);

        /// <summary>
        /// The typed accept stores the sort options; the object overload casts, so it accepts only
        /// ReservationSortedBy.
        /// </summary>
        internal class SortOptionsSetter : Consumer
        {
            internal ListReservationsParam param;

            internal SortOptionsSetter(ListReservationsParam _) => param = _;

            public virtual void accept(ReservationSortedBy _) => param.setSortOptions(_);

            public virtual void accept(object _) => accept((ReservationSortedBy)_);
        }

        /// <summary>
        /// Maps protocol relation items to mandate responses for the stream built in
        /// fromJAXB(ListRelationsResult, ...).
        /// </summary>
        internal class RelationItemConverter : Function
        {
            internal RecipeExecutorClient client;

            internal RelationItemConverter(RecipeExecutorClient _) => client = _;

            /// <summary>
            /// Wraps the item without copying it; values are read only when the response's
            /// accessors are called.
            /// </summary>
            public virtual global::be.recipe.api.executor.ListMandatesByMandateHolder.Response apply(ListRelationsItem _) => new MandateResponse(this, _);

            public virtual object apply(object _) => apply((ListRelationsItem)_);

            /// <summary>
            /// Each accessor builds a new value from the stored item on every call.
            /// </summary>
            internal class MandateResponse : global::be.recipe.api.executor.ListMandatesByMandateHolder.Response
            {
                internal ListRelationsItem item;

                internal RelationItemConverter parent;

                internal MandateResponse(RelationItemConverter _,
                ListRelationsItem __)
                {
                    parent = _;
                    item = __;
                }

                /// <summary>
                /// The patient id, first name and last name all come from the item.
                /// </summary>
                public virtual MandateGiver mandateGiver() => MandateGiver.Simple.mandateGiver(Patient.ID.patientID(item.getPatientId())).firstName(item.getPatientFirstname()).lastName(item.getPatientLastname());

                /// <summary>
                /// The mandate type is matched by enum name, so a holder type with no same-named
                /// Mandate.Type makes valueOf throw.
                /// </summary>
                public virtual global::be.recipe.api.mandate.Mandate.Type type() => global::be.recipe.api.mandate.Mandate.Type.valueOf(item.getMandateHolderType().name());
            }
        }

        /// <summary>
        /// Supplier run inside withExceptionHandling. It keeps the parameter so a validation report
        /// can refer to it.
        /// </summary>
        internal class ListRelationsCall : Supplier
        {
            internal ListRelationsParam param;

            internal RecipeExecutorClient client;

            internal ListRelationsCall(RecipeExecutorClient _,
            ListRelationsParam __)
            {
                client = _;
                param = __;
            }

            /// <summary>
            /// An accepted result is returned. A rejected result that has a validation report
            /// becomes Rejected. One without a report becomes IntegrationModuleException with the
            /// localised status message and the raw result.
            /// </summary>
            public virtual object get()
            {
                ListRelationsRequest listRelationsRequest = new ListRelationsRequest();
                // The symmetric key is already in param, set by
                // toJAXB(ListMandatesByMandateHolder), so it is not set again here.
                listRelationsRequest.setSecuredListRelationsRequest(client.content(client.encrypt(param)));
                listRelationsRequest.setProgramId(client.programId());
                listRelationsRequest.setId((string)client.traceId.get());

                GenericWebserviceRequest webserviceRequest = new GenericWebserviceRequest();
                webserviceRequest.setRequest(listRelationsRequest.unwrap());
                webserviceRequest.setRequestType(listRelationsRequest.getClass());
                webserviceRequest.setEndpoint(client.address);
                webserviceRequest.setServiceName(typeof(global::be.recipe.api.executor.ListMandatesByMandateHolder).Name);
                webserviceRequest.setAddLoggingHandler(true);
                webserviceRequest.setAddSoapFaultHandler(true);
                webserviceRequest.setAddInsurabilityHandler(true);
                webserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listRelations\"");

                ListRelationsResponse listRelationsResponse = (ListRelationsResponse)GenericWebserviceCaller.callGenericWebservice(webserviceRequest, global::ikvm.@internal.ClassLiteral<ListRelationsResponse>.Value);
                ListRelationsResult listRelationsResult = (ListRelationsResult)client.decrypt(listRelationsResponse.getSecuredListRelationsResponse().getSecuredContent(), global::ikvm.@internal.ClassLiteral<ListRelationsResult>.Value);
                if (!client.rejected(listRelationsResult.getStatus()))
                {
                    return listRelationsResult;
                }

                if (listRelationsResult.getStatus().getValidationReport() != null)
                {
                    ValidationReport validationReport = JAXB.from(listRelationsResult.getStatus().getValidationReport(), (object)param);
                    throw new global::be.recipe.api.constraints.Rejected(validationReport);
                }

                string msg = Locales.getLocalisedMsg(listRelationsResult.getStatus());
                ListRelationsResult result = listRelationsResult;
                throw new IntegrationModuleException(msg, result);
            }
        }

        /// <summary>
        /// Used by toSessionKey so the key holds the holder id's text rather than the ID object.
        /// </summary>
        internal class PatientIdToText : Function
        {
            internal PatientIdToText()
            {
            }

            public virtual object apply(Patient.ID _) => _.ToString();

            public virtual object apply(object _) => apply((Patient.ID)_);
        }

        /// <summary>
        /// Wraps toJAXB(SortedBy[]) for the Optional map in the reservation parameter builder.
        /// </summary>
        internal class SortOptionsConverter : Function
        {
            internal RecipeExecutorClient client;

            internal SortOptionsConverter(RecipeExecutorClient _) => client = _;

            public virtual ReservationSortedBy apply(SortedBy[] _) => client.toJAXB(_);

            public virtual object apply(object _) => apply((SortedBy[])_);
        }

        /// <summary>
        /// Collects converted sort criteria into one ReservationSortedBy.
        /// </summary>
        internal class SortedByAdder : Consumer
        {
            internal ReservationSortedBy sortedBy;

            internal SortedByAdder(ReservationSortedBy _) => sortedBy = _;

            /// <summary>
            /// Appends to the list returned by getSortedBies, so the call order sets the sort
            /// priority.
            /// </summary>
            public virtual void accept(ReservationSortedBy.SortedBy _) => sortedBy.getSortedBies().add(_);

            public virtual void accept(object _) => accept((ReservationSortedBy.SortedBy)_);
        }

        /// <summary>
        /// Wraps toJAXB(SortedBy) for the stream map over the sortings array.
        /// </summary>
        internal class SortOrderConverter : Function
        {
            internal RecipeExecutorClient client;

            internal SortOrderConverter(RecipeExecutorClient _) => client = _;

            public virtual ReservationSortedBy.SortedBy apply(SortedBy _) => client.toJAXB(_);

            public virtual object apply(object _) => apply((SortedBy)_);
        }

        /// <summary>
        /// Each get() builds a new stream over the same page's prescriptions and maps them through
        /// OpenPrescriptionConverter.
        /// </summary>
        internal class OpenPrescriptionsSupplier : Supplier
        {
            internal ListOpenPrescriptionsResult result;

            internal RecipeExecutorClient client;

            internal OpenPrescriptionsSupplier(RecipeExecutorClient _,
            ListOpenPrescriptionsResult __)
            {
                client = _;
                result = __;
            }

            public virtual object
            get() =>
            java8.util.stream.StreamSupport.stream((java.util.Collection)result.getPrescriptions()).map(RecipeExecutorClient.toLisPrescriptionsResponseEncrypted());
        }

        /// <summary>
        /// Adapts the static toResponse for open prescriptions to the Function interface; the
        /// object overload casts its argument.
        /// </summary>
        internal class OpenPrescriptionConverter : Function
        {
            internal OpenPrescriptionConverter()
            {
            }

            public virtual ListPrescriptions.Response.Encrypted apply(GetOpenPrescriptionForExecutor _) => RecipeExecutorClient.toResponse(_);

            public virtual object apply(object _) => apply((GetOpenPrescriptionForExecutor)_);
        }

        /// <summary>
        /// Each get() builds a new stream over the same page's reservation items and maps them
        /// through ReservationItemConverter.
        /// </summary>
        internal class ReservationsSupplier : Supplier
        {
            internal ListReservationsResult result;

            internal RecipeExecutorClient client;

            internal ReservationsSupplier(RecipeExecutorClient _,
            ListReservationsResult __)
            {
                client = _;
                result = __;
            }

            public virtual object
            get() =>
            java8.util.stream.StreamSupport.stream((java.util.Collection)result.getItems()).map(RecipeExecutorClient.toListReservationsResponse());
        }

        /// <summary>
        /// Adapts the static toResponse for reservation items to the Function interface; the object
        /// overload casts its argument.
        /// </summary>
        internal class ReservationItemConverter : Function
        {
            internal ReservationItemConverter()
            {
            }

            public virtual ListReservations.Response apply(ListReservationsResultItem _) => RecipeExecutorClient.toResponse(_);

            public virtual object apply(object _) => apply((ListReservationsResultItem)_);
        }

        /// <summary>
        /// Used only when the archive request's RID is present, through Optional.ifPresent.
        /// </summary>
        internal class RidSetter : Consumer
        {
            internal MarkAsArchivedParam param;

            internal RidSetter(MarkAsArchivedParam _) => param = _;

            public virtual void accept(string s) => param.setRid(s);

            public virtual void accept(object _) => accept((string)_);
        }
    }
}
