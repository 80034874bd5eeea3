/*
 * Holds one open prescription as returned to a patient. It carries ids, the prescription payload
 * as bytes with an encryptionKeyId, creation and expiration dates, status and type, reservation
 * details, contact details, feedback settings and vision settings. Because it extends
 * ResponseType, it also carries the shared response fields. The propOrder list on the type fixes
 * the order of the child elements in the XML, independent of the order in which fields are
 * declared. Each accessor only reads or writes one field, so keeping related values consistent,
 * such as a reservation status with a reservation time, is up to whoever fills the object.
 */
using be.recipe.common.util;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
using System;

namespace be.recipe.services.patient
{
	/// <summary>
	/// With field access, the binder uses the fields, not the get/set pairs. A new field also needs
	/// its name in propOrder, because JAXB rejects a propOrder that leaves out a bound property.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "GetOpenPrescriptionForPatient", "propOrder", new object[] { (byte)91, "contactPreference", "creationDate", "emailAddress", "encryptionKeyId", "expirationDate", "feedbackAllowed", "patientId", "prescriberId", "prescription", "prescriptionStatus", "prescriptionType", "reservedAtNihii", "rid", "telephoneNumber", "vision", "reservationDateTime", "reservationHasUpdates", "reservationStatus", "feedbackToPatient", "visionOtherPrescribers" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetOpenPrescriptionForPatient : ResponseType
	{
		// The enum is written in its string form, and the schema type string makes the element a
		// plain text value.
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal ContactPreference contactPreference;

		// The Calendar is converted to and from a String through CalendarAdapter, so the XML holds
		// text typed as dateTime. The exact text format is whatever that adapter produces.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal Calendar creationDate;

		// Plain string fields without annotations still bind as optional elements named after the
		// field, and a null value leaves the element out.
		protected internal string emailAddress;

		protected internal string encryptionKeyId;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal Calendar expirationDate;

		// A boxed Boolean allows three states: true, false and absent (null). A primitive bool
		// could not express the absent case.
		protected internal java.lang.Boolean feedbackAllowed;

		protected internal string patientId;

		protected internal string prescriberId;

		// Kept and returned as the same array reference, so a caller that edits the returned array
		// changes this object's content.
		protected internal byte[] prescription;

		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal PrescriptionStatus prescriptionStatus;

		// Free text rather than an enum, so any string is accepted for the type.
		protected internal string prescriptionType;

		protected internal string reservedAtNihii;

		// Optional here, unlike the rid in GetPrescriptionForPatientParam, where it is required.
		protected internal string rid;

		protected internal string telephoneNumber;

		protected internal string vision;

		// Converted through CalendarAdapter in the same way as creationDate.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal Calendar reservationDateTime;

		// Boxed like feedbackAllowed, so null means the element was not sent.
		protected internal java.lang.Boolean reservationHasUpdates;

		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal ReservationStatus reservationStatus;

		protected internal string feedbackToPatient;

		// The enum is written as its string value.
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal VisionOtherPrescribers visionOtherPrescribers;

		public virtual string getRid()
		{
			return this.rid;
		}

		public virtual string getPatientId()
		{
			return this.patientId;
		}

		public virtual string getPrescriberId()
		{
			return this.prescriberId;
		}

		public virtual string getPrescriptionType()
		{
			return this.prescriptionType;
		}

		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return this.prescriptionStatus;
		}

		public virtual Calendar getExpirationDate()
		{
			return this.expirationDate;
		}

		public virtual Calendar getCreationDate()
		{
			return this.creationDate;
		}

		public virtual string getVision()
		{
			return this.vision;
		}

		public virtual VisionOtherPrescribers getVisionOtherPrescribers()
		{
			return this.visionOtherPrescribers;
		}

		public virtual string getReservedAtNihii()
		{
			return this.reservedAtNihii;
		}

		public virtual Calendar getReservationDateTime()
		{
			return this.reservationDateTime;
		}

		public virtual ReservationStatus getReservationStatus()
		{
			return this.reservationStatus;
		}

		// Returns the same field as getReservationHasUpdates below, so the two accessors always
		// agree.
		public virtual java.lang.Boolean isReservationHasUpdates()
		{
			return this.reservationHasUpdates;
		}

		public virtual ContactPreference getContactPreference()
		{
			return this.contactPreference;
		}

		public virtual string getEmailAddress()
		{
			return this.emailAddress;
		}

		public virtual string getTelephoneNumber()
		{
			return this.telephoneNumber;
		}

		public virtual string getFeedbackToPatient()
		{
			return this.feedbackToPatient;
		}

		// Hands back the stored array itself rather than a copy.
		public virtual byte[] getPrescription()
		{
			return this.prescription;
		}

		public virtual string getEncryptionKeyId()
		{
			return this.encryptionKeyId;
		}

		public virtual void setPrescription(byte[] value)
		{
			this.prescription = value;
		}

		[LineNumberTable((ushort)89)]
		public GetOpenPrescriptionForPatient()
		{
		}

		public virtual void setContactPreference(ContactPreference value)
		{
			this.contactPreference = value;
		}

		public virtual void setCreationDate(Calendar value)
		{
			this.creationDate = value;
		}

		public virtual void setEmailAddress(string value)
		{
			this.emailAddress = value;
		}

		public virtual void setEncryptionKeyId(string value)
		{
			this.encryptionKeyId = value;
		}

		public virtual void setExpirationDate(Calendar value)
		{
			this.expirationDate = value;
		}

		// Both this is-form accessor and getFeedbackAllowed further down read feedbackAllowed.
		public virtual java.lang.Boolean isFeedbackAllowed()
		{
			return this.feedbackAllowed;
		}

		public virtual void setFeedbackAllowed(java.lang.Boolean value)
		{
			this.feedbackAllowed = value;
		}

		public virtual void setPatientId(string value)
		{
			this.patientId = value;
		}

		public virtual void setPrescriberId(string value)
		{
			this.prescriberId = value;
		}

		public virtual void setPrescriptionStatus(PrescriptionStatus value)
		{
			this.prescriptionStatus = value;
		}

		public virtual void setPrescriptionType(string value)
		{
			this.prescriptionType = value;
		}

		public virtual void setReservedAtNihii(string value)
		{
			this.reservedAtNihii = value;
		}

		public virtual void setRid(string value)
		{
			this.rid = value;
		}

		public virtual void setTelephoneNumber(string value)
		{
			this.telephoneNumber = value;
		}

		public virtual void setVision(string value)
		{
			this.vision = value;
		}

		public virtual void setReservationDateTime(Calendar value)
		{
			this.reservationDateTime = value;
		}

		public virtual void setReservationHasUpdates(java.lang.Boolean value)
		{
			this.reservationHasUpdates = value;
		}

		public virtual void setReservationStatus(ReservationStatus value)
		{
			this.reservationStatus = value;
		}

		public virtual void setFeedbackToPatient(string value)
		{
			this.feedbackToPatient = value;
		}

		public virtual void setVisionOtherPrescribers(VisionOtherPrescribers value)
		{
			this.visionOtherPrescribers = value;
		}

		// A second reader of feedbackAllowed that gives a get-prefixed name for code expecting
		// one.
		public virtual java.lang.Boolean getFeedbackAllowed()
		{
			return this.feedbackAllowed;
		}

		public virtual java.lang.Boolean getReservationHasUpdates()
		{
			return this.reservationHasUpdates;
		}
	}
}
