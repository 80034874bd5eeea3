/*
 * Describes one prescription in the reply to a patient fetch. It carries rid, creation and
 * expiration dates, prescriber and patient ids, a feedback flag, the prescription bytes with their
 * type and encryptionKeyId, contact details and preference, an optional nested Reservation and
 * vision settings. Because it extends ResponseType, the shared response fields come first,
 * followed by these fields in propOrder order. Unlike in GetOpenPrescriptionForPatient, the ids
 * here are java.lang.Long, so they must be numeric text in the XML. Reservation details sit in the
 * nested Reservation, written as attributes on a single element.
 */
using System;
using be.recipe.common.util;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using java.util;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.patient
{
	/// <summary>
	/// propOrder must name every bound field, and a field added without an entry here breaks the
	/// binding.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getPrescriptionForPatientResult", "propOrder", new object[] { (byte)91, "rid", "creationDate", "prescriberId", "feedbackAllowed", "prescription", "prescriptionType", "encryptionKeyId", "expirationDate", "patientId", "emailAddress", "telephoneNumber", "contactPreference", "reservation", "visionOtherPrescribers" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetPrescriptionForPatientResult : ResponseType
	{
		protected internal string rid;

		// Stored as a Calendar but converted through CalendarAdapter to a String element typed
		// dateTime, so the text form comes from that adapter.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal Calendar creationDate;

		// A boxed Long: null means the element is absent, and any value must fit a signed 64-bit
		// long.
		protected internal java.lang.Long prescriberId;

		// A boxed Boolean, so an absent value (null) is distinct from false.
		protected internal java.lang.Boolean feedbackAllowed;

		// Stored and returned as the same array, with no copy made on set or get.
		protected internal byte[] prescription;

		protected internal string prescriptionType;

		protected internal string encryptionKeyId;

		// Converted through CalendarAdapter in the same way as creationDate.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal Calendar expirationDate;

		// Follows the same Long rules as prescriberId.
		protected internal java.lang.Long patientId;

		protected internal string emailAddress;

		protected internal string telephoneNumber;

		// The enum is written as its string value.
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal ContactPreference contactPreference;

		// A null reservation omits the element entirely. When it is present, its status and
		// executorId attributes are required.
		protected internal GetPrescriptionForPatientResult.Reservation reservation;

		// The enum is written as its string value.
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal VisionOtherPrescribers visionOtherPrescribers;

		public virtual string getEncryptionKeyId()
		{
			return this.encryptionKeyId;
		}

		// Returns the stored array reference, so edits made by the caller reach this object.
		public virtual byte[] getPrescription()
		{
			return this.prescription;
		}

		public virtual void setPrescription(byte[] value)
		{
			this.prescription = value;
		}

		[LineNumberTable((ushort)89)]
		public GetPrescriptionForPatientResult()
		{
		}

		public virtual string getRid()
		{
			return this.rid;
		}

		public virtual java.lang.Long getPrescriberId()
		{
			return this.prescriberId;
		}

		public virtual java.lang.Long getPatientId()
		{
			return this.patientId;
		}

		public virtual Calendar getCreationDate()
		{
			return this.creationDate;
		}

		// Reads the same field as getFeedbackAllowed, and both accessor forms exist side by side.
		public virtual java.lang.Boolean isFeedbackAllowed()
		{
			return this.feedbackAllowed;
		}

		public virtual Calendar getExpirationDate()
		{
			return this.expirationDate;
		}

		public virtual VisionOtherPrescribers getVisionOtherPrescribers()
		{
			return this.visionOtherPrescribers;
		}

		public virtual GetPrescriptionForPatientResult.Reservation getReservation()
		{
			return this.reservation;
		}

		public virtual void setRid(string value)
		{
			this.rid = value;
		}

		public virtual void setCreationDate(Calendar value)
		{
			this.creationDate = value;
		}

		public virtual void setPrescriberId(java.lang.Long value)
		{
			this.prescriberId = value;
		}

		public virtual void setFeedbackAllowed(java.lang.Boolean value)
		{
			this.feedbackAllowed = value;
		}

		public virtual string getPrescriptionType()
		{
			return this.prescriptionType;
		}

		public virtual void setPrescriptionType(string value)
		{
			this.prescriptionType = value;
		}

		public virtual void setEncryptionKeyId(string value)
		{
			this.encryptionKeyId = value;
		}

		public virtual void setExpirationDate(Calendar value)
		{
			this.expirationDate = value;
		}

		public virtual void setPatientId(java.lang.Long value)
		{
			this.patientId = value;
		}

		public virtual string getEmailAddress()
		{
			return this.emailAddress;
		}

		public virtual void setEmailAddress(string value)
		{
			this.emailAddress = value;
		}

		public virtual string getTelephoneNumber()
		{
			return this.telephoneNumber;
		}

		public virtual void setTelephoneNumber(string value)
		{
			this.telephoneNumber = value;
		}

		public virtual ContactPreference getContactPreference()
		{
			return this.contactPreference;
		}

		public virtual void setContactPreference(ContactPreference value)
		{
			this.contactPreference = value;
		}

		public virtual void setReservation(GetPrescriptionForPatientResult.Reservation value)
		{
			this.reservation = value;
		}

		public virtual void setVisionOtherPrescribers(VisionOtherPrescribers value)
		{
			this.visionOtherPrescribers = value;
		}

		// A second reader of feedbackAllowed for code that expects a get-prefixed name.
		public virtual java.lang.Boolean getFeedbackAllowed()
		{
			return this.feedbackAllowed;
		}

		// An anonymous nested type whose XML element carries all its data as attributes. The
		// status and executorId attributes are required, and the contact fields are optional.
		[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
		[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "" })]
		[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
		public class Reservation : java.lang.Object
		{
			// Required by the schema, but nothing in setStatus prevents null from being stored.
			[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "status", "required", true })]
			protected internal ReservationStatus status;

			[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "executorId", "required", true })]
			protected internal string executorId;

			// Separate from the outer contactPreference: the two can hold different values and
			// nothing links them.
			[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "contactPreference" })]
			protected internal ContactPreference contactPreference;

			// Optional attribute, and null leaves it off the element.
			[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "email" })]
			protected internal string email;

			[XmlAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAttribute;", "name", "phoneNumber" })]
			protected internal string phoneNumber;

			public virtual string getExecutorId()
			{
				return this.executorId;
			}

			public virtual ReservationStatus getStatus()
			{
				return this.status;
			}

			public virtual ContactPreference getContactPreference()
			{
				return this.contactPreference;
			}

			public virtual string getEmail()
			{
				return this.email;
			}

			public virtual string getPhoneNumber()
			{
				return this.phoneNumber;
			}

			[LineNumberTable((ushort)479)]
			public Reservation()
			{
			}

			public virtual void setStatus(ReservationStatus value)
			{
				this.status = value;
			}

			public virtual void setExecutorId(string value)
			{
				this.executorId = value;
			}

			public virtual void setContactPreference(ContactPreference value)
			{
				this.contactPreference = value;
			}

			public virtual void setEmail(string value)
			{
				this.email = value;
			}

			public virtual void setPhoneNumber(string value)
			{
				this.phoneNumber = value;
			}
		}
	}
}
