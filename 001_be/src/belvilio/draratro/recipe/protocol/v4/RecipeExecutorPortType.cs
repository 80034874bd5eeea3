/*
 * Declares the SOAP contract for the executor-side recipe service as a .NET interface carrying
 * Java JAX-WS and JAXB annotations, consumed through IKVM. Each of its seventeen operations takes
 * a single request object and returns a single response object, with the SOAP action, element
 * names and namespace fixed by attributes rather than by the C# signatures. A JAX-WS runtime reads
 * these attributes to build a proxy or an endpoint and the JAXB context that goes with it. That
 * runtime, not the interface, does the marshalling of each request into the SOAP body and
 * unmarshalling of the response.
 */
using System;
using System.Xml.Serialization;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
using javax.xml.datatype;
using javax.xml.ws;
using javax.xml.ws.spi;
using Object = java.lang.Object;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// The BARE parameter style makes each operation's single parameter the whole SOAP body, so
	/// each method must keep exactly one argument. The WebParam name and namespace, such as
	/// RevokePrescriptionRequest in urn:be:belvilio:draratro:recipe:protocol:v4, set the body
	/// element's qualified name on the wire, and the WebResult does the same for the response
	/// element. Renaming a C# parameter has no effect on the wire, which is why lrrt can serve two
	/// operations, but editing a WebParam, WebResult or action string breaks interoperability.
	/// XmlSeeAlso adds the listed ObjectFactory classes to the JAXB context, so nested types from
	/// the commons, core, signature, encryption, SAML and insurability packages can be bound.
	/// </summary>
	[global::javax.jws.WebService(name="RecipeExecutorPortType", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4")]
	[global::javax.jws.soap.SOAPBinding(parameterStyle=global::javax.jws.soap.SOAPBinding.ParameterStyle.__Enum.BARE)]
	[global::javax.xml.bind.annotation.XmlSeeAlso(new global::System.Type[] {
typeof(global::be.belvilio.draratro.commons.protocol.v2.ObjectFactory), 
typeof(global::be.belvilio.draratro.recipe.core.v4.ObjectFactory), 
typeof(global::be.belvilio.draratro.commons.core.v1.ObjectFactory), 
typeof(global::be.belvilio.draratro.commons.core.v2.ObjectFactory), 
typeof(global::org.w3._2000._09.xmldsig_.ObjectFactory), 
typeof(global::be.belvilio.draratro.commons.protocol.v1.ObjectFactory), 
typeof(global::be.belvilio.draratro.recipe.protocol.v4.ObjectFactory), 
typeof(global::org.w3._2001._04.xmlenc_.ObjectFactory), 
typeof(global::be.belvilio.draratro.insurability.protocol.v2.ObjectFactory), 
typeof(global::oasis.names.tc.saml._2_0.assertion.ObjectFactory), 
typeof(global::be.belvilio.draratro.insurability.core.v2.ObjectFactory)})]
	public interface RecipeExecutorPortType
	{
		/// <param name="rprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="RevokePrescriptionResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription")]
		RevokePrescriptionResponseType revokePrescription([global::javax.jws.WebParam(name="RevokePrescriptionRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  RevokePrescriptionRequestType rprt);

		/// <param name="loprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="ListOpenPrescriptionsResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions")]
		ListOpenPrescriptionsResponseType listOpenPrescriptions([global::javax.jws.WebParam(name="ListOpenPrescriptionsRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  ListOpenPrescriptionsRequestType loprt);

		/// <param name="madrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.MarkAsDeliveredResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="MarkAsDeliveredResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:markAsDelivered")]
		MarkAsDeliveredResponseType markAsDelivered([global::javax.jws.WebParam(name="MarkAsDeliveredRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  MarkAsDeliveredRequestType madrt);

		/// <param name="maudrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.MarkAsUnDeliveredResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="MarkAsUnDeliveredResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:markAsUnDelivered")]
		MarkAsUnDeliveredResponseType markAsUnDelivered([global::javax.jws.WebParam(name="MarkAsUnDeliveredRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  MarkAsUnDeliveredRequestType maudrt);

		/// <param name="lrrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.ListRelationsResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="ListRelationsResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:listRelations")]
		ListRelationsResponseType listRelations([global::javax.jws.WebParam(name="ListRelationsRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  ListRelationsRequestType lrrt);

		/// <param name="priprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="PutRidsInProcessResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:putRidsInProcess")]
		PutRidsInProcessResponseType putRidsInProcess([global::javax.jws.WebParam(name="PutRidsInProcessRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  PutRidsInProcessRequestType priprt);

		/// <param name="cfrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.CreateFeedbackResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="CreateFeedbackResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:createFeedback")]
		CreateFeedbackResponseType createFeedback([global::javax.jws.WebParam(name="CreateFeedbackRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  CreateFeedbackRequestType cfrt);

		/// <param name="maart">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.MarkAsArchivedResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="MarkAsArchivedResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:markAsArchived")]
		MarkAsArchivedResponseType markAsArchived([global::javax.jws.WebParam(name="MarkAsArchivedRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  MarkAsArchivedRequestType maart);

		/// <param name="gpsrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="GetPrescriptionStatusResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus")]
		GetPrescriptionStatusResponseType getPrescriptionStatus([global::javax.jws.WebParam(name="GetPrescriptionStatusRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  GetPrescriptionStatusRequestType gpsrt);

		/// <param name="gprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.GetProfileResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="GetProfileResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:getProfile")]
		GetProfileResponseType getProfile([global::javax.jws.WebParam(name="GetProfileRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  GetProfileRequestType gprt);

		/// <param name="lnrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.ListNotificationsResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="ListNotificationsResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:listNotifications")]
		ListNotificationsResponseType listNotifications([global::javax.jws.WebParam(name="ListNotificationsRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  ListNotificationsRequestType lnrt);

		/// <param name="gpfert">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="GetPrescriptionForExecutorResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionForExecutor")]
		GetPrescriptionForExecutorResponseType getPrescriptionForExecutor([global::javax.jws.WebParam(name="GetPrescriptionForExecutorRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  GetPrescriptionForExecutorRequestType gpfert);

		/// <param name="lrhrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="ListRidsHistoryResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory")]
		ListRidsHistoryResponseType listRidsHistory([global::javax.jws.WebParam(name="ListRidsHistoryRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  ListRidsHistoryRequestType lrhrt);

		/// <param name="lrrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.ListReservationsResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="ListReservationsResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:listReservations")]
		ListReservationsResponseType listReservations([global::javax.jws.WebParam(name="ListReservationsRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  ListReservationsRequestType lrrt);

		/// <param name="uprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.UpdateProfileResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="UpdateProfileResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:updateProfile")]
		UpdateProfileResponseType updateProfile([global::javax.jws.WebParam(name="UpdateProfileRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  UpdateProfileRequestType uprt);

		/// <param name="urrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.UpdateReservationResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="UpdateReservationResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:updateReservation")]
		UpdateReservationResponseType updateReservation([global::javax.jws.WebParam(name="UpdateReservationRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  UpdateReservationRequestType urrt);

		/// <param name="lriprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="ListRidsInProcessResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:listRidsInProcess")]
		ListRidsInProcessResponseType listRidsInProcess([global::javax.jws.WebParam(name="ListRidsInProcessRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  ListRidsInProcessRequestType lriprt);
	}
}
