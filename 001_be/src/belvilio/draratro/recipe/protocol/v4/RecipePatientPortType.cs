/*
 * Declares the patient-side SOAP contract in the same protocol namespace as the executor port, as
 * an annotated interface that a JAX-WS runtime turns into a proxy or endpoint. It has ten
 * operations, each sending one request object as the SOAP body and receiving one response object.
 * Four of them (revokePrescription, listOpenPrescriptions, updateReservation and
 * getPrescriptionStatus) reuse the executor port's element names, action URIs and request and
 * response types, so the shared types must stay compatible with both ports. The JAXB context
 * behind this port covers the same list of ObjectFactory classes as the executor port.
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
	/// Document-literal BARE style requires exactly one body parameter per method, and its WebParam
	/// name plus the shared namespace determine the XML element sent, for example GetVisionRequest
	/// for getVision. Each WebMethod action becomes the SOAPAction for its call, so changing it
	/// alters how the service routes the message. The XmlSeeAlso list registers ObjectFactory
	/// classes for signature, encryption, SAML assertion, commons and insurability types, so that
	/// JAXB can bind content from those namespaces that appears inside requests and responses.
	/// Leaving one out would make JAXB unable to bind classes from that namespace.
	/// </summary>
	[global::javax.jws.WebService(name="RecipePatientPortType", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4")]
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
	public interface RecipePatientPortType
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

		/// <param name="lorrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="ListOpenRidsResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:listOpenRids")]
		ListOpenRidsResponseType listOpenRids([global::javax.jws.WebParam(name="ListOpenRidsRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  ListOpenRidsRequestType lorrt);

		/// <param name="pvfprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.PutVisionForPatientResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="PutVisionForPatientResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPatient")]
		PutVisionForPatientResponseType putVisionForPatient([global::javax.jws.WebParam(name="PutVisionForPatientRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  PutVisionForPatientRequestType pvfprt);

		/// <param name="gvrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.GetVisionResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="GetVisionResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:getVision")]
		GetVisionResponseType getVision([global::javax.jws.WebParam(name="GetVisionRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  GetVisionRequestType gvrt);

		/// <param name="gprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="GetPrescriptionResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription")]
		GetPrescriptionResponseType getPrescription([global::javax.jws.WebParam(name="GetPrescriptionRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  GetPrescriptionRequestType gprt);

		/// <param name="geprt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.GetExecutorProfileResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="GetExecutorProfileResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:getExecutorProfile")]
		GetExecutorProfileResponseType getExecutorProfile([global::javax.jws.WebParam(name="GetExecutorProfileRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  GetExecutorProfileRequestType geprt);

		/// <param name="crrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.CreateReservationResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="CreateReservationResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:createReservation")]
		CreateReservationResponseType createReservation([global::javax.jws.WebParam(name="CreateReservationRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  CreateReservationRequestType crrt);

		/// <param name="urrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.UpdateReservationResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="UpdateReservationResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:updateReservation")]
		UpdateReservationResponseType updateReservation([global::javax.jws.WebParam(name="UpdateReservationRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  UpdateReservationRequestType urrt);

		/// <param name="gpsrt">
		/// </param>
		/// <returns>
		/// returns be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponseType
		/// </returns>
		[return: global::javax.jws.WebResult(name="GetPrescriptionStatusResponse", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]
		[global::javax.jws.WebMethod(action="urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus")]
		GetPrescriptionStatusResponseType getPrescriptionStatus([global::javax.jws.WebParam(name="GetPrescriptionStatusRequest", targetNamespace="urn:be:belvilio:draratro:recipe:protocol:v4", partName="body")]  GetPrescriptionStatusRequestType gpsrt);
	}
}
