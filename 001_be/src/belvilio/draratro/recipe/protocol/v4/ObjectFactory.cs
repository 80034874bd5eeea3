/*
 * Builds the JAXB root elements for the v4 recipe protocol from the generated message types. Each
 * static QName field is used by exactly one factory method, which pairs that name with the CLR
 * type of its parameter, converted to a java.lang.Class. A null scope marks the element as a
 * global declaration. JAXB finds the class through its XmlRegistry attribute and maps names back
 * to types through the XmlElementDecl attribute on each method. The request wrappers
 * ListOpenRidsRequest, ListPrescriptionsRequest and ListRelationsRequest create a fresh factory
 * inside unwrap and call their matching method, so there is no call order or shared mutable state
 * to keep.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Registry of the v4 protocol's root elements: each request and response type is marshalled
	/// as the element named after it without the "Type" suffix, in the protocol namespace.
	/// </summary>
	[XmlRegistry(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRegistry;" })]
	public class ObjectFactory : global::java.lang.Object
	{
		// These 73 names are static and readonly, so every factory instance and every returned
		// element share them; QName is immutable, so sharing is harmless. Each name is written
		// twice: once here for building elements and once in the XmlElementDecl attribute JAXB
		// reads when unmarshalling. Changing the namespace or a local name in one place but not
		// the other makes outgoing elements differ from the names incoming XML is matched against.
		private static readonly QName _CreateFeedbackRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateFeedbackRequest");
		// Response names follow their request names one for one; the namespace is the same, so the
		// local name alone tells a request element from its response.
		private static readonly QName _CreateFeedbackResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateFeedbackResponse");
		private static readonly QName _CreatePrescriptionRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreatePrescriptionRequest");
		private static readonly QName _CreatePrescriptionResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreatePrescriptionResponse");
		// The Create names run in pairs (feedback, prescription, relation, reservation), request
		// first; order here only affects readability, since each method reads its own field
		// directly.
		private static readonly QName _CreateRelationRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateRelationRequest");
		private static readonly QName _CreateRelationResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateRelationResponse");
		private static readonly QName _CreateReservationRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateReservationRequest");
		private static readonly QName _CreateReservationResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateReservationResponse");
		// The Get family starts here and runs to GetVisionResponse; each is a request/response
		// pair like the Create ones.
		private static readonly QName _GetExecutorProfileRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetExecutorProfileRequest");
		private static readonly QName _GetExecutorProfileResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetExecutorProfileResponse");
		private static readonly QName _GetOpenPrescriptionListRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetOpenPrescriptionListRequest");
		private static readonly QName _GetOpenPrescriptionListResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetOpenPrescriptionListResponse");
		private static readonly QName _GetPrescriptionForExecutorRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionForExecutorRequest");
		private static readonly QName _GetPrescriptionForExecutorResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionForExecutorResponse");
		private static readonly QName _GetPrescriptionRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionRequest");
		private static readonly QName _GetPrescriptionResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionResponse");
		private static readonly QName _GetPrescriptionStatusRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionStatusRequest");
		private static readonly QName _GetPrescriptionStatusResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionStatusResponse");
		private static readonly QName _GetProfileRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetProfileRequest");
		private static readonly QName _GetProfileResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetProfileResponse");
		private static readonly QName _GetValidationPropertiesRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetValidationPropertiesRequest");
		private static readonly QName _GetValidationPropertiesResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetValidationPropertiesResponse");
		private static readonly QName _GetVisionRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetVisionRequest");
		private static readonly QName _GetVisionResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetVisionResponse");
		// The List family starts here and runs through ListRidsInProcessResponse; three of its
		// request names are also used by the request wrappers' unwrap methods.
		private static readonly QName _ListFeedbacksRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListFeedbacksRequest");
		private static readonly QName _ListFeedbacksResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListFeedbacksResponse");
		private static readonly QName _ListMandatesRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListMandatesRequest");
		private static readonly QName _ListMandatesResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListMandatesResponse");
		private static readonly QName _ListNotificationsRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListNotificationsRequest");
		private static readonly QName _ListNotificationsResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListNotificationsResponse");
		private static readonly QName _ListOpenPrescriptionsRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListOpenPrescriptionsRequest");
		private static readonly QName _ListOpenPrescriptionsResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListOpenPrescriptionsResponse");
		// Used through createListOpenRidsRequest, which ListOpenRidsRequest.unwrap calls after
		// copying its fields onto a plain ListOpenRidsRequestType.
		private static readonly QName _ListOpenRidsRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListOpenRidsRequest");
		private static readonly QName _ListOpenRidsResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListOpenRidsResponse");
		private static readonly QName _ListPrescriptionHistoryRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListPrescriptionHistoryRequest");
		private static readonly QName _ListPrescriptionHistoryResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListPrescriptionHistoryResponse");
		// Used through createListPrescriptionsRequest, reached from
		// ListPrescriptionsRequest.unwrap.
		private static readonly QName _ListPrescriptionsRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListPrescriptionsRequest");
		private static readonly QName _ListPrescriptionsResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListPrescriptionsResponse");
		// Used through createListRelationsRequest, reached from ListRelationsRequest.unwrap.
		private static readonly QName _ListRelationsRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRelationsRequest");
		private static readonly QName _ListRelationsResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRelationsResponse");
		private static readonly QName _ListReservationsRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListReservationsRequest");
		private static readonly QName _ListReservationsResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListReservationsResponse");
		private static readonly QName _ListRidsHistoryRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRidsHistoryRequest");
		private static readonly QName _ListRidsHistoryResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRidsHistoryResponse");
		private static readonly QName _ListRidsInProcessRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRidsInProcessRequest");
		private static readonly QName _ListRidsInProcessResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRidsInProcessResponse");
		// The Mark names cover archived, delivered and undelivered, each with its own
		// request/response pair.
		private static readonly QName _MarkAsArchivedRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsArchivedRequest");
		private static readonly QName _MarkAsArchivedResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsArchivedResponse");
		private static readonly QName _MarkAsDeliveredRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsDeliveredRequest");
		private static readonly QName _MarkAsDeliveredResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsDeliveredResponse");
		private static readonly QName _MarkAsUnDeliveredRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsUnDeliveredRequest");
		private static readonly QName _MarkAsUnDeliveredResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsUnDeliveredResponse");
		// The Put names cover feedback flags, rids in process and the two vision variants.
		private static readonly QName _PutFeedbackFlagRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutFeedbackFlagRequest");
		private static readonly QName _PutFeedbackFlagResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutFeedbackFlagResponse");
		private static readonly QName _PutRidsInProcessRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutRidsInProcessRequest");
		private static readonly QName _PutRidsInProcessResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutRidsInProcessResponse");
		private static readonly QName _PutVisionForPatientRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutVisionForPatientRequest");
		private static readonly QName _PutVisionForPatientResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutVisionForPatientResponse");
		private static readonly QName _PutVisionForPrescriberRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutVisionForPrescriberRequest");
		private static readonly QName _PutVisionForPrescriberResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutVisionForPrescriberResponse");
		// The only name here without a Request/Response partner; it is paired with RequestType,
		// not with a type named after an operation.
		private static readonly QName _Request_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "Request");
		// The remaining names (Revoke, Send, Update, Upload) keep the same request-then-response
		// pattern.
		private static readonly QName _RevokePrescriptionRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RevokePrescriptionRequest");
		private static readonly QName _RevokePrescriptionResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RevokePrescriptionResponse");
		private static readonly QName _RevokeRelationRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RevokeRelationRequest");
		private static readonly QName _RevokeRelationResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RevokeRelationResponse");
		private static readonly QName _SendNotificationRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "SendNotificationRequest");
		private static readonly QName _SendNotificationResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "SendNotificationResponse");
		private static readonly QName _UpdateProfileRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UpdateProfileRequest");
		private static readonly QName _UpdateProfileResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UpdateProfileResponse");
		private static readonly QName _UpdateReservationRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UpdateReservationRequest");
		private static readonly QName _UpdateReservationResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UpdateReservationResponse");
		private static readonly QName _UploadFileRequest_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UploadFileRequest");
		private static readonly QName _UploadFileResponse_QNAME = new QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UploadFileResponse");

		// The factory keeps no instance state, only the static names, so a fresh instance per
		// call, as the unwrap methods create, behaves the same as a shared one.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectFactory()
		{
		}

		// Builds the feedback-creation request element. The declared type is
		// CreateFeedbackRequestType, so any subclass instance passed in is still reported under
		// that base type.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateFeedbackRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackRequestType;>;")]
		public virtual JAXBElement createCreateFeedbackRequest(CreateFeedbackRequestType value)
		{
			// A null third argument makes JAXBElement record the global scope, which matches a
			// top-level element declaration rather than one local to some class.
			return new JAXBElement(_CreateFeedbackRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CreateFeedbackRequestType).TypeHandle), null, value);
		}

		// Builds the feedback-creation response element; the wrapped object is read back through
		// getValue, and getName returns the shared QName above.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateFeedbackResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackResponseType;>;")]
		public virtual JAXBElement createCreateFeedbackResponse(CreateFeedbackResponseType value)
		{
			// getClassFromTypeHandle turns the CLR type into the java.lang.Class JAXB needs for
			// its declared-type checks; typeof alone would give a System.Type it cannot use.
			return new JAXBElement(_CreateFeedbackResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CreateFeedbackResponseType).TypeHandle), null, value);
		}

		// Builds the prescription-creation request element. JAXBElement is mutable through
		// setValue and setNil, so a new element is made per call rather than one kept and reused.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreatePrescriptionRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreatePrescriptionRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreatePrescriptionRequestType;>;")]
		public virtual JAXBElement createCreatePrescriptionRequest(CreatePrescriptionRequestType value)
		{
			// Passing null as value is accepted here; the element then reports isNil() as true.
			return new JAXBElement(_CreatePrescriptionRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CreatePrescriptionRequestType).TypeHandle), null, value);
		}

		// Builds the prescription-creation response element. The method is virtual, so a subclass
		// of the factory could substitute a different name or type for this element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreatePrescriptionResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreatePrescriptionResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreatePrescriptionResponseType;>;")]
		public virtual JAXBElement createCreatePrescriptionResponse(CreatePrescriptionResponseType value)
		{
			// The Signature attribute above carries the generic JAXBElement type for Java callers,
			// which the CLR return type JAXBElement does not express.
			return new JAXBElement(_CreatePrescriptionResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CreatePrescriptionResponseType).TypeHandle), null, value);
		}

		// Builds the relation-creation request element, named CreateRelationRequest in the
		// protocol namespace with CreateRelationRequestType as its declared type.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateRelationRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationRequestType;>;")]
		public virtual JAXBElement createCreateRelationRequest(CreateRelationRequestType value)
		{
			// The value goes in as the fourth argument; the name and declared type are fixed per
			// method, so only the wrapped object changes between calls.
			return new JAXBElement(_CreateRelationRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CreateRelationRequestType).TypeHandle), null, value);
		}

		// Builds the relation-creation response element; when JAXB unmarshals a
		// CreateRelationResponse root, it uses this declaration to give back a JAXBElement around
		// CreateRelationResponseType.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateRelationResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationResponseType;>;")]
		public virtual JAXBElement createCreateRelationResponse(CreateRelationResponseType value)
		{
			// Same construction as every other method here, differing only in the QName field and
			// the type handle passed in.
			return new JAXBElement(_CreateRelationResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CreateRelationResponseType).TypeHandle), null, value);
		}

		// Builds the reservation-creation request element; the parameter type restricts callers to
		// CreateReservationRequestType or a class derived from it.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateReservationRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateReservationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateReservationRequestType;>;")]
		public virtual JAXBElement createCreateReservationRequest(CreateReservationRequestType value)
		{
			// The QName used here must stay the one whose local name matches the attribute above,
			// or marshalled and unmarshalled names diverge.
			return new JAXBElement(_CreateReservationRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CreateReservationRequestType).TypeHandle), null, value);
		}

		// Builds the reservation-creation response element, closing the Create group.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateReservationResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateReservationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateReservationResponseType;>;")]
		public virtual JAXBElement createCreateReservationResponse(CreateReservationResponseType value)
		{
			// The declared type passed here is the response type, not the request type of the same
			// operation; swapping them would label the element with the wrong class.
			return new JAXBElement(_CreateReservationResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CreateReservationResponseType).TypeHandle), null, value);
		}

		// Builds the executor-profile request element, the first of the Get group.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetExecutorProfileRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetExecutorProfileRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetExecutorProfileRequestType;>;")]
		public virtual JAXBElement createGetExecutorProfileRequest(GetExecutorProfileRequestType value)
		{
			// Each Get method, like this one, uses the base Type class as declared type even where
			// a wrapper subclass exists in the namespace.
			return new JAXBElement(_GetExecutorProfileRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetExecutorProfileRequestType).TypeHandle), null, value);
		}

		// Builds the executor-profile response element, the counterpart of
		// createGetExecutorProfileRequest.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetExecutorProfileResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetExecutorProfileResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetExecutorProfileResponseType;>;")]
		public virtual JAXBElement createGetExecutorProfileResponse(GetExecutorProfileResponseType value)
		{
			// As with all methods here, nothing is validated on the value; checks happen, if at
			// all, when JAXB marshals the element.
			return new JAXBElement(_GetExecutorProfileResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetExecutorProfileResponseType).TypeHandle), null, value);
		}

		// Builds the request element for GetOpenPrescriptionList, a different operation from
		// ListOpenPrescriptions despite the similar name; each has its own QName and type.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetOpenPrescriptionListRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetOpenPrescriptionListRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetOpenPrescriptionListRequestType;>;")]
		public virtual JAXBElement createGetOpenPrescriptionListRequest(GetOpenPrescriptionListRequestType value)
		{
			// Uses the GetOpenPrescriptionList request name, not the ListOpenPrescriptions one
			// declared further down.
			return new JAXBElement(_GetOpenPrescriptionListRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetOpenPrescriptionListRequestType).TypeHandle), null, value);
		}

		// Builds the response element for GetOpenPrescriptionList.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetOpenPrescriptionListResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetOpenPrescriptionListResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetOpenPrescriptionListResponseType;>;")]
		public virtual JAXBElement createGetOpenPrescriptionListResponse(GetOpenPrescriptionListResponseType value)
		{
			// The returned element's getDeclaredType gives back the Class built from
			// GetOpenPrescriptionListResponseType here.
			return new JAXBElement(_GetOpenPrescriptionListResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetOpenPrescriptionListResponseType).TypeHandle), null, value);
		}

		// Builds the request element for fetching a prescription as an executor, distinct from the
		// plain GetPrescription request below.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionForExecutorRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionForExecutorRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionForExecutorRequestType;>;")]
		public virtual JAXBElement createGetPrescriptionForExecutorRequest(GetPrescriptionForExecutorRequestType value)
		{
			// The type handle and QName both belong to the executor variant; mixing them with the
			// plain GetPrescription ones would mislabel the message.
			return new JAXBElement(_GetPrescriptionForExecutorRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetPrescriptionForExecutorRequestType).TypeHandle), null, value);
		}

		// Builds the response element for the executor variant of GetPrescription.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionForExecutorResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionForExecutorResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionForExecutorResponseType;>;")]
		public virtual JAXBElement createGetPrescriptionForExecutorResponse(GetPrescriptionForExecutorResponseType value)
		{
			// Wraps the given GetPrescriptionForExecutorResponseType under its own root name.
			return new JAXBElement(_GetPrescriptionForExecutorResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetPrescriptionForExecutorResponseType).TypeHandle), null, value);
		}

		// Builds the plain GetPrescription request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionRequestType;>;")]
		public virtual JAXBElement createGetPrescriptionRequest(GetPrescriptionRequestType value)
		{
			// GetPrescriptionRequest and GetPrescriptionForExecutorRequest share the prefix but
			// are separate elements with separate declared types.
			return new JAXBElement(_GetPrescriptionRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetPrescriptionRequestType).TypeHandle), null, value);
		}

		// Builds the plain GetPrescription response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionResponseType;>;")]
		public virtual JAXBElement createGetPrescriptionResponse(GetPrescriptionResponseType value)
		{
			// A null scope again: every element in this registry is global, so none depends on an
			// enclosing class.
			return new JAXBElement(_GetPrescriptionResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetPrescriptionResponseType).TypeHandle), null, value);
		}

		// Builds the prescription-status request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionStatusRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionStatusRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionStatusRequestType;>;")]
		public virtual JAXBElement createGetPrescriptionStatusRequest(GetPrescriptionStatusRequestType value)
		{
			// Wraps the status request under GetPrescriptionStatusRequest; the status lookup
			// itself is outside this factory.
			return new JAXBElement(_GetPrescriptionStatusRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetPrescriptionStatusRequestType).TypeHandle), null, value);
		}

		// Builds the prescription-status response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionStatusResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionStatusResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionStatusResponseType;>;")]
		public virtual JAXBElement createGetPrescriptionStatusResponse(GetPrescriptionStatusResponseType value)
		{
			// As elsewhere, getValue on the result returns exactly the object passed in as value.
			return new JAXBElement(_GetPrescriptionStatusResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetPrescriptionStatusResponseType).TypeHandle), null, value);
		}

		// Builds the profile request element, separate from the executor-profile request above.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetProfileRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetProfileRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetProfileRequestType;>;")]
		public virtual JAXBElement createGetProfileRequest(GetProfileRequestType value)
		{
			// The QName and declared type here match GetProfileRequest only.
			return new JAXBElement(_GetProfileRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetProfileRequestType).TypeHandle), null, value);
		}

		// Builds the profile response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetProfileResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetProfileResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetProfileResponseType;>;")]
		public virtual JAXBElement createGetProfileResponse(GetProfileResponseType value)
		{
			// Wraps GetProfileResponseType under GetProfileResponse.
			return new JAXBElement(_GetProfileResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetProfileResponseType).TypeHandle), null, value);
		}

		// Builds the validation-properties request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetValidationPropertiesRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetValidationPropertiesRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetValidationPropertiesRequestType;>;")]
		public virtual JAXBElement createGetValidationPropertiesRequest(GetValidationPropertiesRequestType value)
		{
			// Declared type is GetValidationPropertiesRequestType; subclasses passed in keep that
			// declared type.
			return new JAXBElement(_GetValidationPropertiesRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetValidationPropertiesRequestType).TypeHandle), null, value);
		}

		// Builds the validation-properties response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetValidationPropertiesResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetValidationPropertiesResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetValidationPropertiesResponseType;>;")]
		public virtual JAXBElement createGetValidationPropertiesResponse(GetValidationPropertiesResponseType value)
		{
			// Same pattern as its request counterpart, with the response name and type.
			return new JAXBElement(_GetValidationPropertiesResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetValidationPropertiesResponseType).TypeHandle), null, value);
		}

		// Builds the vision request element, the last Get pair.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetVisionRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetVisionRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetVisionRequestType;>;")]
		public virtual JAXBElement createGetVisionRequest(GetVisionRequestType value)
		{
			// GetVisionRequest is a read; the PutVisionFor methods below build the write-side
			// elements with their own names.
			return new JAXBElement(_GetVisionRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetVisionRequestType).TypeHandle), null, value);
		}

		// Builds the vision response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetVisionResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetVisionResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetVisionResponseType;>;")]
		public virtual JAXBElement createGetVisionResponse(GetVisionResponseType value)
		{
			// Wraps GetVisionResponseType under GetVisionResponse.
			return new JAXBElement(_GetVisionResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetVisionResponseType).TypeHandle), null, value);
		}

		// Builds the feedback-list request element, the first of the List group.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListFeedbacksRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListFeedbacksRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListFeedbacksRequestType;>;")]
		public virtual JAXBElement createListFeedbacksRequest(ListFeedbacksRequestType value)
		{
			// Wraps a ListFeedbacksRequestType under ListFeedbacksRequest.
			return new JAXBElement(_ListFeedbacksRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListFeedbacksRequestType).TypeHandle), null, value);
		}

		// Builds the feedback-list response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListFeedbacksResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListFeedbacksResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListFeedbacksResponseType;>;")]
		public virtual JAXBElement createListFeedbacksResponse(ListFeedbacksResponseType value)
		{
			// The response name differs from the request name only in its suffix; the namespace is
			// shared.
			return new JAXBElement(_ListFeedbacksResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListFeedbacksResponseType).TypeHandle), null, value);
		}

		// Builds the mandate-list request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListMandatesRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListMandatesRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListMandatesRequestType;>;")]
		public virtual JAXBElement createListMandatesRequest(ListMandatesRequestType value)
		{
			// Wraps a ListMandatesRequestType under ListMandatesRequest.
			return new JAXBElement(_ListMandatesRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListMandatesRequestType).TypeHandle), null, value);
		}

		// Builds the mandate-list response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListMandatesResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListMandatesResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListMandatesResponseType;>;")]
		public virtual JAXBElement createListMandatesResponse(ListMandatesResponseType value)
		{
			// Same construction as the other List responses.
			return new JAXBElement(_ListMandatesResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListMandatesResponseType).TypeHandle), null, value);
		}

		// Builds the notification-list request element; SendNotification further down has its own
		// pair.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListNotificationsRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsRequestType;>;")]
		public virtual JAXBElement createListNotificationsRequest(ListNotificationsRequestType value)
		{
			// Uses the ListNotifications name, not the SendNotification one.
			return new JAXBElement(_ListNotificationsRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListNotificationsRequestType).TypeHandle), null, value);
		}

		// Builds the notification-list response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListNotificationsResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsResponseType;>;")]
		public virtual JAXBElement createListNotificationsResponse(ListNotificationsResponseType value)
		{
			// Wraps ListNotificationsResponseType under ListNotificationsResponse.
			return new JAXBElement(_ListNotificationsResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListNotificationsResponseType).TypeHandle), null, value);
		}

		// Builds the open-prescription-list request element for ListOpenPrescriptions.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListOpenPrescriptionsRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenPrescriptionsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenPrescriptionsRequestType;>;")]
		public virtual JAXBElement createListOpenPrescriptionsRequest(ListOpenPrescriptionsRequestType value)
		{
			// The ListOpenPrescriptionsResponse class in this namespace derives from the response
			// type below, so an unmarshalled value of that element is typed as the base
			// ListOpenPrescriptionsResponseType.
			return new JAXBElement(_ListOpenPrescriptionsRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListOpenPrescriptionsRequestType).TypeHandle), null, value);
		}

		// Builds the open-prescription-list response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListOpenPrescriptionsResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenPrescriptionsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenPrescriptionsResponseType;>;")]
		public virtual JAXBElement createListOpenPrescriptionsResponse(ListOpenPrescriptionsResponseType value)
		{
			// Its declared type is the base ListOpenPrescriptionsResponseType, which the
			// ListOpenPrescriptionsResponse class extends without adding members.
			return new JAXBElement(_ListOpenPrescriptionsResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListOpenPrescriptionsResponseType).TypeHandle), null, value);
		}

		// Called from ListOpenRidsRequest.unwrap with a plain ListOpenRidsRequestType holding the
		// copied payload, issue instant, program id and id.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListOpenRidsRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenRidsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenRidsRequestType;>;")]
		public virtual JAXBElement createListOpenRidsRequest(ListOpenRidsRequestType value)
		{
			// Because unwrap passes a plain base-type object, the value's runtime class here
			// equals the declared type given to JAXBElement.
			return new JAXBElement(_ListOpenRidsRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListOpenRidsRequestType).TypeHandle), null, value);
		}

		// Builds the open-rids response element; ListOpenRidsResponse derives from the type
		// declared here.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListOpenRidsResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenRidsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenRidsResponseType;>;")]
		public virtual JAXBElement createListOpenRidsResponse(ListOpenRidsResponseType value)
		{
			// Wraps ListOpenRidsResponseType under ListOpenRidsResponse.
			return new JAXBElement(_ListOpenRidsResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListOpenRidsResponseType).TypeHandle), null, value);
		}

		// Builds the prescription-history request element, distinct from ListRidsHistory below.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListPrescriptionHistoryRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionHistoryRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionHistoryRequestType;>;")]
		public virtual JAXBElement createListPrescriptionHistoryRequest(ListPrescriptionHistoryRequestType value)
		{
			// Wraps ListPrescriptionHistoryRequestType under ListPrescriptionHistoryRequest.
			return new JAXBElement(_ListPrescriptionHistoryRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListPrescriptionHistoryRequestType).TypeHandle), null, value);
		}

		// Builds the prescription-history response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListPrescriptionHistoryResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionHistoryResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionHistoryResponseType;>;")]
		public virtual JAXBElement createListPrescriptionHistoryResponse(ListPrescriptionHistoryResponseType value)
		{
			// Same pattern as its request counterpart.
			return new JAXBElement(_ListPrescriptionHistoryResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListPrescriptionHistoryResponseType).TypeHandle), null, value);
		}

		// Called from ListPrescriptionsRequest.unwrap, which first copies its fields onto a plain
		// ListPrescriptionsRequestType.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListPrescriptionsRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionsRequestType;>;")]
		public virtual JAXBElement createListPrescriptionsRequest(ListPrescriptionsRequestType value)
		{
			// The copy in unwrap means the value here is an exact ListPrescriptionsRequestType,
			// matching this declared type.
			return new JAXBElement(_ListPrescriptionsRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListPrescriptionsRequestType).TypeHandle), null, value);
		}

		// Builds the prescription-list response element; ListPrescriptionsResponse derives from
		// this declared type.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListPrescriptionsResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionsResponseType;>;")]
		public virtual JAXBElement createListPrescriptionsResponse(ListPrescriptionsResponseType value)
		{
			// Wraps ListPrescriptionsResponseType under ListPrescriptionsResponse.
			return new JAXBElement(_ListPrescriptionsResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListPrescriptionsResponseType).TypeHandle), null, value);
		}

		// Called from ListRelationsRequest.unwrap with a plain ListRelationsRequestType copy of
		// the caller's request.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRelationsRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRelationsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRelationsRequestType;>;")]
		public virtual JAXBElement createListRelationsRequest(ListRelationsRequestType value)
		{
			// Relation listing uses this name; creating and revoking relations have their own
			// pairs.
			return new JAXBElement(_ListRelationsRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListRelationsRequestType).TypeHandle), null, value);
		}

		// Builds the relation-list response element; ListRelationsResponse derives from this
		// declared type.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRelationsResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRelationsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRelationsResponseType;>;")]
		public virtual JAXBElement createListRelationsResponse(ListRelationsResponseType value)
		{
			// Wraps ListRelationsResponseType under ListRelationsResponse.
			return new JAXBElement(_ListRelationsResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListRelationsResponseType).TypeHandle), null, value);
		}

		// Builds the reservation-list request element; creating and updating reservations have
		// separate pairs.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListReservationsRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsRequestType;>;")]
		public virtual JAXBElement createListReservationsRequest(ListReservationsRequestType value)
		{
			// Wraps ListReservationsRequestType under ListReservationsRequest.
			return new JAXBElement(_ListReservationsRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListReservationsRequestType).TypeHandle), null, value);
		}

		// Builds the reservation-list response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListReservationsResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsResponseType;>;")]
		public virtual JAXBElement createListReservationsResponse(ListReservationsResponseType value)
		{
			// Same construction as the other List responses.
			return new JAXBElement(_ListReservationsResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListReservationsResponseType).TypeHandle), null, value);
		}

		// Builds the rids-history request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRidsHistoryRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryRequestType;>;")]
		public virtual JAXBElement createListRidsHistoryRequest(ListRidsHistoryRequestType value)
		{
			// Wraps ListRidsHistoryRequestType under ListRidsHistoryRequest.
			return new JAXBElement(_ListRidsHistoryRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListRidsHistoryRequestType).TypeHandle), null, value);
		}

		// Builds the rids-history response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRidsHistoryResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryResponseType;>;")]
		public virtual JAXBElement createListRidsHistoryResponse(ListRidsHistoryResponseType value)
		{
			// Wraps ListRidsHistoryResponseType under ListRidsHistoryResponse.
			return new JAXBElement(_ListRidsHistoryResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListRidsHistoryResponseType).TypeHandle), null, value);
		}

		// Builds the request element for listing rids in process; PutRidsInProcess below is the
		// matching write-side pair.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRidsInProcessRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessRequestType;>;")]
		public virtual JAXBElement createListRidsInProcessRequest(ListRidsInProcessRequestType value)
		{
			// Uses the ListRidsInProcess name, not the PutRidsInProcess one.
			return new JAXBElement(_ListRidsInProcessRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListRidsInProcessRequestType).TypeHandle), null, value);
		}

		// Builds the response element for listing rids in process, the last List pair.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRidsInProcessResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessResponseType;>;")]
		public virtual JAXBElement createListRidsInProcessResponse(ListRidsInProcessResponseType value)
		{
			// Wraps ListRidsInProcessResponseType under ListRidsInProcessResponse.
			return new JAXBElement(_ListRidsInProcessResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ListRidsInProcessResponseType).TypeHandle), null, value);
		}

		// Builds the archive-marking request element, the first of three Mark pairs.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsArchivedRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedRequestType;>;")]
		public virtual JAXBElement createMarkAsArchivedRequest(MarkAsArchivedRequestType value)
		{
			// Wraps MarkAsArchivedRequestType under MarkAsArchivedRequest.
			return new JAXBElement(_MarkAsArchivedRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(MarkAsArchivedRequestType).TypeHandle), null, value);
		}

		// Builds the archive-marking response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsArchivedResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedResponseType;>;")]
		public virtual JAXBElement createMarkAsArchivedResponse(MarkAsArchivedResponseType value)
		{
			// Same pattern as its request counterpart.
			return new JAXBElement(_MarkAsArchivedResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(MarkAsArchivedResponseType).TypeHandle), null, value);
		}

		// Builds the delivery-marking request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsDeliveredRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredRequestType;>;")]
		public virtual JAXBElement createMarkAsDeliveredRequest(MarkAsDeliveredRequestType value)
		{
			// MarkAsDelivered and MarkAsUnDelivered are separate elements; using the wrong factory
			// method sends the opposite operation's name.
			return new JAXBElement(_MarkAsDeliveredRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(MarkAsDeliveredRequestType).TypeHandle), null, value);
		}

		// Builds the delivery-marking response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsDeliveredResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredResponseType;>;")]
		public virtual JAXBElement createMarkAsDeliveredResponse(MarkAsDeliveredResponseType value)
		{
			// Wraps MarkAsDeliveredResponseType under MarkAsDeliveredResponse.
			return new JAXBElement(_MarkAsDeliveredResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(MarkAsDeliveredResponseType).TypeHandle), null, value);
		}

		// Builds the request element for MarkAsUnDelivered; the capital D in the local name must
		// match exactly, since QName comparison is case-sensitive.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsUnDeliveredRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredRequestType;>;")]
		public virtual JAXBElement createMarkAsUnDeliveredRequest(MarkAsUnDeliveredRequestType value)
		{
			// Wraps MarkAsUnDeliveredRequestType under MarkAsUnDeliveredRequest.
			return new JAXBElement(_MarkAsUnDeliveredRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(MarkAsUnDeliveredRequestType).TypeHandle), null, value);
		}

		// Builds the response element for MarkAsUnDelivered.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsUnDeliveredResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredResponseType;>;")]
		public virtual JAXBElement createMarkAsUnDeliveredResponse(MarkAsUnDeliveredResponseType value)
		{
			// Same construction as the other Mark responses.
			return new JAXBElement(_MarkAsUnDeliveredResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(MarkAsUnDeliveredResponseType).TypeHandle), null, value);
		}

		// Builds the feedback-flag request element, the first of the Put group.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutFeedbackFlagRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagRequestType;>;")]
		public virtual JAXBElement createPutFeedbackFlagRequest(PutFeedbackFlagRequestType value)
		{
			// Wraps PutFeedbackFlagRequestType under PutFeedbackFlagRequest.
			return new JAXBElement(_PutFeedbackFlagRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PutFeedbackFlagRequestType).TypeHandle), null, value);
		}

		// Builds the feedback-flag response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutFeedbackFlagResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagResponseType;>;")]
		public virtual JAXBElement createPutFeedbackFlagResponse(PutFeedbackFlagResponseType value)
		{
			// Same pattern as its request counterpart.
			return new JAXBElement(_PutFeedbackFlagResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PutFeedbackFlagResponseType).TypeHandle), null, value);
		}

		// Builds the request element for putting rids in process.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutRidsInProcessRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessRequestType;>;")]
		public virtual JAXBElement createPutRidsInProcessRequest(PutRidsInProcessRequestType value)
		{
			// Wraps PutRidsInProcessRequestType under PutRidsInProcessRequest.
			return new JAXBElement(_PutRidsInProcessRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PutRidsInProcessRequestType).TypeHandle), null, value);
		}

		// Builds the response element for putting rids in process.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutRidsInProcessResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessResponseType;>;")]
		public virtual JAXBElement createPutRidsInProcessResponse(PutRidsInProcessResponseType value)
		{
			// Wraps PutRidsInProcessResponseType under PutRidsInProcessResponse.
			return new JAXBElement(_PutRidsInProcessResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PutRidsInProcessResponseType).TypeHandle), null, value);
		}

		// Builds the patient variant of the vision request element; the prescriber variant has its
		// own name and type.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutVisionForPatientRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientRequestType;>;")]
		public virtual JAXBElement createPutVisionForPatientRequest(PutVisionForPatientRequestType value)
		{
			// The patient and prescriber variants differ only in name and declared type, so
			// choosing the method selects the variant.
			return new JAXBElement(_PutVisionForPatientRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PutVisionForPatientRequestType).TypeHandle), null, value);
		}

		// Builds the patient variant of the vision response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutVisionForPatientResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientResponseType;>;")]
		public virtual JAXBElement createPutVisionForPatientResponse(PutVisionForPatientResponseType value)
		{
			// Wraps PutVisionForPatientResponseType under PutVisionForPatientResponse.
			return new JAXBElement(_PutVisionForPatientResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PutVisionForPatientResponseType).TypeHandle), null, value);
		}

		// Builds the prescriber variant of the vision request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutVisionForPrescriberRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberRequestType;>;")]
		public virtual JAXBElement createPutVisionForPrescriberRequest(PutVisionForPrescriberRequestType value)
		{
			// Wraps PutVisionForPrescriberRequestType under PutVisionForPrescriberRequest.
			return new JAXBElement(_PutVisionForPrescriberRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PutVisionForPrescriberRequestType).TypeHandle), null, value);
		}

		// Builds the prescriber variant of the vision response element, the last Put pair.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutVisionForPrescriberResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberResponseType;>;")]
		public virtual JAXBElement createPutVisionForPrescriberResponse(PutVisionForPrescriberResponseType value)
		{
			// Same construction as the patient variant, with the prescriber name and type.
			return new JAXBElement(_PutVisionForPrescriberResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(PutVisionForPrescriberResponseType).TypeHandle), null, value);
		}

		// Builds the element named Request around a RequestType; it is the one declaration here
		// with no response counterpart.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "Request" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RequestType;>;")]
		public virtual JAXBElement createRequest(RequestType value)
		{
			// Uses the standalone Request name, so a RequestType wrapped here is marshalled under
			// that name rather than under any operation-specific one.
			return new JAXBElement(_Request_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(RequestType).TypeHandle), null, value);
		}

		// Builds the prescription-revocation request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "RevokePrescriptionRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionRequestType;>;")]
		public virtual JAXBElement createRevokePrescriptionRequest(RevokePrescriptionRequestType value)
		{
			// Wraps RevokePrescriptionRequestType under RevokePrescriptionRequest.
			return new JAXBElement(_RevokePrescriptionRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(RevokePrescriptionRequestType).TypeHandle), null, value);
		}

		// Builds the prescription-revocation response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "RevokePrescriptionResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionResponseType;>;")]
		public virtual JAXBElement createRevokePrescriptionResponse(RevokePrescriptionResponseType value)
		{
			// Same pattern as its request counterpart.
			return new JAXBElement(_RevokePrescriptionResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(RevokePrescriptionResponseType).TypeHandle), null, value);
		}

		// Builds the relation-revocation request element, the write-side counterpart to
		// CreateRelation.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "RevokeRelationRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationRequestType;>;")]
		public virtual JAXBElement createRevokeRelationRequest(RevokeRelationRequestType value)
		{
			// Wraps RevokeRelationRequestType under RevokeRelationRequest.
			return new JAXBElement(_RevokeRelationRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(RevokeRelationRequestType).TypeHandle), null, value);
		}

		// Builds the relation-revocation response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "RevokeRelationResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationResponseType;>;")]
		public virtual JAXBElement createRevokeRelationResponse(RevokeRelationResponseType value)
		{
			// Wraps RevokeRelationResponseType under RevokeRelationResponse.
			return new JAXBElement(_RevokeRelationResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(RevokeRelationResponseType).TypeHandle), null, value);
		}

		// Builds the notification-sending request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "SendNotificationRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationRequestType;>;")]
		public virtual JAXBElement createSendNotificationRequest(SendNotificationRequestType value)
		{
			// Wraps SendNotificationRequestType under SendNotificationRequest.
			return new JAXBElement(_SendNotificationRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(SendNotificationRequestType).TypeHandle), null, value);
		}

		// Builds the notification-sending response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "SendNotificationResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationResponseType;>;")]
		public virtual JAXBElement createSendNotificationResponse(SendNotificationResponseType value)
		{
			// Same construction as its request counterpart.
			return new JAXBElement(_SendNotificationResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(SendNotificationResponseType).TypeHandle), null, value);
		}

		// Builds the profile-update request element; GetProfile above reads what this pair writes.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UpdateProfileRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UpdateProfileRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UpdateProfileRequestType;>;")]
		public virtual JAXBElement createUpdateProfileRequest(UpdateProfileRequestType value)
		{
			// Wraps UpdateProfileRequestType under UpdateProfileRequest.
			return new JAXBElement(_UpdateProfileRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(UpdateProfileRequestType).TypeHandle), null, value);
		}

		// Builds the profile-update response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UpdateProfileResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UpdateProfileResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UpdateProfileResponseType;>;")]
		public virtual JAXBElement createUpdateProfileResponse(UpdateProfileResponseType value)
		{
			// Wraps UpdateProfileResponseType under UpdateProfileResponse.
			return new JAXBElement(_UpdateProfileResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(UpdateProfileResponseType).TypeHandle), null, value);
		}

		// Builds the reservation-update request element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UpdateReservationRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UpdateReservationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UpdateReservationRequestType;>;")]
		public virtual JAXBElement createUpdateReservationRequest(UpdateReservationRequestType value)
		{
			// Wraps UpdateReservationRequestType under UpdateReservationRequest.
			return new JAXBElement(_UpdateReservationRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(UpdateReservationRequestType).TypeHandle), null, value);
		}

		// Builds the reservation-update response element.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UpdateReservationResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UpdateReservationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UpdateReservationResponseType;>;")]
		public virtual JAXBElement createUpdateReservationResponse(UpdateReservationResponseType value)
		{
			// Same pattern as its request counterpart.
			return new JAXBElement(_UpdateReservationResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(UpdateReservationResponseType).TypeHandle), null, value);
		}

		// Builds the file-upload request element; whatever file content the type holds is
		// marshalled as part of the wrapped object.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UploadFileRequest" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UploadFileRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UploadFileRequestType;>;")]
		public virtual JAXBElement createUploadFileRequest(UploadFileRequestType value)
		{
			// Wraps UploadFileRequestType under UploadFileRequest.
			return new JAXBElement(_UploadFileRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(UploadFileRequestType).TypeHandle), null, value);
		}

		// Builds the file-upload response element, the last declaration in the registry.
		[XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UploadFileResponse" })]
		[Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UploadFileResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UploadFileResponseType;>;")]
		public virtual JAXBElement createUploadFileResponse(UploadFileResponseType value)
		{
			// Like every other factory method, this returns a new element on each call.
			return new JAXBElement(_UploadFileResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(UploadFileResponseType).TypeHandle), null, value);
		}
	}
}
