/*
 * Defines the base type for service responses, holding a status block, a free-text response status
 * and an "id" attribute. Field access means JAXB reads and writes the fields directly, and the
 * accessors exist for callers. The XmlSeeAlso list names result types from the executor, patient
 * and prescriber packages, so a JAXB context built for this base class also knows those subclasses
 * and can bind them. The base type holds no logic beyond plain get and set pairs.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	// FIELD access binds the fields themselves rather than the getters and setters. propOrder
	// fixes the element order to status and then responseStatus.
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "ResponseType", propOrder = new string[]
	{
		"status", 
		"responseStatus"
	})]
	[XmlSeeAlso(new Type[]
	{
		typeof(global::be.recipe.services.executor.CreateFeedbackResult), 
		typeof(global::be.recipe.services.executor.GetPrescriptionForExecutorResult), 
		typeof(global::be.recipe.services.executor.GetPrescriptionForExecutorResultSealed), 
		typeof(global::be.recipe.services.executor.ListOpenPrescriptionsResult), 
		typeof(global::be.recipe.services.executor.ListNotificationsResult), 
		typeof(global::be.recipe.services.executor.MarkAsArchivedResult), 
		typeof(global::be.recipe.services.executor.MarkAsDeliveredResult), 
		typeof(global::be.recipe.services.executor.MarkAsUndeliveredResult), 
		typeof(global::be.recipe.services.executor.RevokePrescriptionResult), 
		typeof(global::be.recipe.services.executor.ListReservationsResult), 
		typeof(global::be.recipe.services.executor.ListRidsInProcessResult), 
		typeof(global::be.recipe.services.executor.PutRidsInProcessResult), 
		typeof(global::be.recipe.services.executor.GetPrescriptionStatusResult), 
		typeof(global::be.recipe.services.executor.ListRidsHistoryResult), 
		typeof(global::be.recipe.services.executor.ListRelationsResult), 
		typeof(global::be.recipe.services.executor.GetOpenPrescriptionForExecutor), 
		typeof(global::be.recipe.services.patient.GetVisionResult), 
		typeof(global::be.recipe.services.patient.GetPrescriptionStatusResult), 
		typeof(global::be.recipe.services.patient.ListOpenRidsResult), 
		typeof(global::be.recipe.services.patient.RevokePrescriptionResult), 
		typeof(global::be.recipe.services.patient.GetPrescriptionForPatientResult), 
		typeof(global::be.recipe.services.patient.ListPatientPrescriptionsResult), 
		typeof(global::be.recipe.services.patient.PutVisionResult), 
		typeof(global::be.recipe.services.patient.CreateReservationResult), 
		typeof(global::be.recipe.services.patient.GetOpenPrescriptionForPatient), 
		typeof(global::be.recipe.services.prescriber.CreatePrescriptionResult), 
		typeof(global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResult), 
		typeof(global::be.recipe.services.prescriber.ListFeedbacksResult), 
		typeof(global::be.recipe.services.prescriber.RevokePrescriptionResult), 
		typeof(global::be.recipe.services.prescriber.SendNotificationResult), 
		typeof(global::be.recipe.services.prescriber.UpdateFeedbackFlagResult), 
		typeof(global::be.recipe.services.prescriber.GetPrescriptionStatusResult), 
		typeof(global::be.recipe.services.prescriber.ListRidsHistoryResult), 
		typeof(global::be.recipe.services.prescriber.ListPrescriptionsResult), 
		typeof(global::be.recipe.services.prescriber.PutVisionResult), 
		typeof(global::be.recipe.services.prescriber.ListOpenRidsResult), 
		typeof(global::be.recipe.services.prescriber.ValidationPropertiesResult)
	})]
	public class ResponseType : Object
	{
		// Not marked as required, so an unmarshalled response may leave this null, and getStatus
		// then returns null.
		protected internal StatusType status;

		// A plain string element, stored apart from the structured status above.
		protected internal string responseStatus;

		// Written as an XML attribute named "id" rather than an element, which is why propOrder
		// leaves it out.
		[XmlAttribute(name = "id")]
		protected internal string id;

		public virtual StatusType getStatus()
		{
			return status;
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual void setId(string value)
		{
			id = value;
		}

		public virtual void setStatus(StatusType value)
		{
			status = value;
		}

		public ResponseType()
		{
		}

		public virtual string getResponseStatus()
		{
			return responseStatus;
		}

		public virtual void setResponseStatus(string value)
		{
			responseStatus = value;
		}
	}
}
