/*
 * Declares the SOAP contract through which a prescriber works with prescriptions, feedbacks,
 * notifications and visibility settings. Every operation takes exactly one request document and
 * returns one response document. With the BARE parameter style, that request element is the whole
 * message body, which is why each WebParam and WebResult uses partName body. The XmlSeeAlso list
 * registers the ObjectFactory classes of the namespaces the messages can embed, such as XML
 * signature, XML encryption, SAML assertions and insurability types, so a JAXB context built from
 * this interface can bind them. The interface keeps no state and sets no call order; it fixes only
 * names, namespaces and actions.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// The service name and target namespace together form the qualified port type name; changing
	/// either breaks every client that binds to that name.
	/// </summary>
	[global::javax.jws.WebService(name = "RecipePrescriberPortType", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")]
	[global::javax.jws.soap.SOAPBinding(parameterStyle = global::javax.jws.soap.SOAPBinding.ParameterStyle.__Enum.BARE)]
	[global::javax.xml.bind.annotation.XmlSeeAlso(value = new global::System.Type[]
	{
		typeof(global::be.belvilio.draratro.commons.protocol.v2.ObjectFactory),
		typeof(global::be.belvilio.draratro.commons.core.v1.ObjectFactory),
		typeof(global::be.belvilio.draratro.commons.core.v2.ObjectFactory),
		typeof(global::org.w3._2000._09.xmldsig_.ObjectFactory),
		typeof(global::be.belvilio.draratro.commons.protocol.v1.ObjectFactory),
		typeof(global::org.w3._2001._04.xmlenc_.ObjectFactory),
		typeof(be.belvilio.draratro.recipe.protocol.v4.ObjectFactory),
		typeof(global::oasis.names.tc.saml._2_0.assertion.ObjectFactory),
		typeof(global::be.belvilio.draratro.insurability.protocol.v2.ObjectFactory),
		typeof(global::be.belvilio.draratro.insurability.core.v2.ObjectFactory),
		typeof(global::be.belvilio.draratro.recipe.core.v4.ObjectFactory),
	})]
	public interface RecipePrescriberPortType
	{
		// The action, response element and request element names are matched literally on the
		// wire, so each must stay identical to what clients expect; the same holds for every
		// operation below.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPrescriber")]
		[global::javax.jws.WebResult(name = "PutVisionForPrescriberResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponseType putVisionForPrescriber([global::javax.jws.WebParam(name = "PutVisionForPrescriberRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberRequestType pvfprt);
		// The parameter name rprt plays no role on the wire: with BARE style the message carries
		// the element named in WebParam, here RevokePrescriptionRequest.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription")]
		[global::javax.jws.WebResult(name = "RevokePrescriptionResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponseType revokePrescription([global::javax.jws.WebParam(name = "RevokePrescriptionRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequestType rprt);
		// The request and response types belong to the recipe.protocol.v4 namespace, whose
		// ObjectFactory is in the XmlSeeAlso list, so both can be bound without further
		// registration.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:createPrescription")]
		[global::javax.jws.WebResult(name = "CreatePrescriptionResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponseType createPrescription([global::javax.jws.WebParam(name = "CreatePrescriptionRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionRequestType cprt);
		// ListFeedbacksRequest and ListFeedbacksResponse are used by this operation alone, so
		// changing them affects no other method here.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listFeedbacks")]
		[global::javax.jws.WebResult(name = "ListFeedbacksResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksResponseType listFeedbacks([global::javax.jws.WebParam(name = "ListFeedbacksRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksRequestType lfrt);
		// Returns a protocol response document, GetPrescriptionResponseType, not the core
		// prescription type from recipe.core.v4.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription")]
		[global::javax.jws.WebResult(name = "GetPrescriptionResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponseType getPrescription([global::javax.jws.WebParam(name = "GetPrescriptionRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequestType gprt);
		// Validation properties travel in their own message pair, with
		// GetValidationPropertiesResponse as the result element.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getValidationProperties")]
		[global::javax.jws.WebResult(name = "GetValidationPropertiesResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesResponseType getValidationProperties([global::javax.jws.WebParam(name = "GetValidationPropertiesRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesRequestType gvprt);
		// Status lookup has its own message pair, separate from getPrescription.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus")]
		[global::javax.jws.WebResult(name = "GetPrescriptionStatusResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponseType getPrescriptionStatus([global::javax.jws.WebParam(name = "GetPrescriptionStatusRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequestType gpsrt);
		// Any filtering or paging must sit inside ListPrescriptionsRequestType rather than in
		// extra parameters, because BARE style allows a single body part.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listPrescriptions")]
		[global::javax.jws.WebResult(name = "ListPrescriptionsResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.ListPrescriptionsResponseType listPrescriptions([global::javax.jws.WebParam(name = "ListPrescriptionsRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.ListPrescriptionsRequestType lprt);
		// This action spells ListOpenRids with a capital L, while the method is listOpenRids. The
		// action string is sent exactly as written, so keep its case when editing.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:ListOpenRids")]
		[global::javax.jws.WebResult(name = "ListOpenRidsResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponseType listOpenRids([global::javax.jws.WebParam(name = "ListOpenRidsRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsRequestType lorrt);
		// Notification sending follows the same one-request, one-response shape as the other
		// operations.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:sendNotification")]
		[global::javax.jws.WebResult(name = "SendNotificationResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.SendNotificationResponseType sendNotification([global::javax.jws.WebParam(name = "SendNotificationRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.SendNotificationRequestType snrt);
		// RID history has its own request and response types, distinct from listOpenRids.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory")]
		[global::javax.jws.WebResult(name = "ListRidsHistoryResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponseType listRidsHistory([global::javax.jws.WebParam(name = "ListRidsHistoryRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequestType lrhrt);
		// The feedback flag is set through a separate operation from listFeedbacks, with its own
		// message pair.
		[global::javax.jws.WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:putFeedbackFlag")]
		[global::javax.jws.WebResult(name = "PutFeedbackFlagResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
		global::be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagResponseType putFeedbackFlag([global::javax.jws.WebParam(name = "PutFeedbackFlagRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")] global::be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagRequestType pffrt);
	}
}
