/*
 * Models one listReservationsResultItem entry of fifteen elements in a fixed order: four string
 * identifiers, four dates, two status enums, three free-text strings, a ContactPreference enum and
 * a nested GetOpenPrescriptionForExecutor. JAXB fills the fields directly, passing the dates
 * through CalendarAdapter and writing the enums as strings. Each accessor is a plain read or write
 * with no validation, copying or defaults. No element is marked required, so any field may be
 * null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.executor
{
	/// <summary>
	/// One reservation with the contact details the patient left and the reserved prescription.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listReservationsResultItem", "propOrder", new object[] { (byte)91, "rid", "prescriberId", "executorId", "patientId", "creationDateReservation", "lastUpdateReservation", "creationDate", "expirationDate", "prescriptionStatus", "status", "vision", "telephoneNumber", "emailAddress", "contactPreference", "prescription" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListReservationsResultItem : global::java.lang.Object
	{
		// Kept as an opaque string; nothing here checks its format.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rid" })]
		protected internal string rid;

		// The prescriber, executor and patient ids are independent strings, and nothing here ties
		// them to the nested prescription.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriberId" })]
		protected internal string prescriberId;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "executorId" })]
		protected internal string executorId;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "patientId" })]
		protected internal string patientId;

		// This field and lastUpdateReservation are separate elements from creationDate and
		// expirationDate below. All four use the same CalendarAdapter conversion to and from a
		// string typed as xs:dateTime.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "creationDateReservation", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar creationDateReservation;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "lastUpdateReservation", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar lastUpdateReservation;

		// CalendarAdapter parses the XML value into a Calendar, and a missing element leaves the
		// field null.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "creationDate", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar creationDate;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "expirationDate", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar expirationDate;

		// The two status fields have different enum types, PrescriptionStatus here and
		// ReservationStatus below, so assigning one to the other fails to compile.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriptionStatus" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "status" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.ReservationStatus status;

		// Free text with no declared format; the value is passed through as received.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "vision" })]
		protected internal string vision;

		// The contact details are plain strings, and no phone or e-mail format is checked here.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "telephoneNumber" })]
		protected internal string telephoneNumber;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "emailAddress" })]
		protected internal string emailAddress;

		// The enum is written as a string, and the mapping of its constants to XML text belongs to
		// ContactPreference.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "contactPreference" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.ContactPreference contactPreference;

		// The nested object is bound as a child element. It is held by reference, so edits made
		// through getPrescription change this item.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescription" })]
		protected internal GetOpenPrescriptionForExecutor prescription;

		// JAXB requires this public no-argument constructor, and all fields start null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListReservationsResultItem()
		{
		}

		// Each pair below only reads or writes one field; values are not copied, trimmed or
		// checked.
		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual string getPrescriberId()
		{
			return prescriberId;
		}

		public virtual void setPrescriberId(string value)
		{
			prescriberId = value;
		}

		public virtual string getExecutorId()
		{
			return executorId;
		}

		public virtual void setExecutorId(string value)
		{
			executorId = value;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		// Returns the stored Calendar itself, and since Calendar is mutable, a caller that changes
		// it alters this item.
		public virtual global::java.util.Calendar getCreationDateReservation()
		{
			return creationDateReservation;
		}

		// Keeps the caller's Calendar object, so later changes to it show up here.
		public virtual void setCreationDateReservation(global::java.util.Calendar value)
		{
			creationDateReservation = value;
		}

		public virtual global::java.util.Calendar getLastUpdateReservation()
		{
			return lastUpdateReservation;
		}

		public virtual void setLastUpdateReservation(global::java.util.Calendar value)
		{
			lastUpdateReservation = value;
		}

		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}

		public virtual void setCreationDate(global::java.util.Calendar value)
		{
			creationDate = value;
		}

		// This is the expiration date as unmarshalled, and nothing here compares it with the
		// current time.
		public virtual global::java.util.Calendar getExpirationDate()
		{
			return expirationDate;
		}

		public virtual void setExpirationDate(global::java.util.Calendar value)
		{
			expirationDate = value;
		}

		// May return null when the element was absent, so callers must handle null before calling
		// methods on the result.
		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		// Null when the element is absent, like prescriptionStatus.
		public virtual global::be.recipe.services.core.ReservationStatus getStatus()
		{
			return status;
		}

		public virtual void setStatus(global::be.recipe.services.core.ReservationStatus value)
		{
			status = value;
		}

		public virtual string getVision()
		{
			return vision;
		}

		// Any string, including an empty one, is stored as given.
		public virtual void setVision(string value)
		{
			vision = value;
		}

		public virtual string getTelephoneNumber()
		{
			return telephoneNumber;
		}

		// The setters accept null, which leaves the element out when marshalling.
		public virtual void setTelephoneNumber(string value)
		{
			telephoneNumber = value;
		}

		public virtual string getEmailAddress()
		{
			return emailAddress;
		}

		public virtual void setEmailAddress(string value)
		{
			emailAddress = value;
		}

		// Null when the element is absent, and nothing links it to whether telephoneNumber or
		// emailAddress is set.
		public virtual global::be.recipe.services.core.ContactPreference getContactPreference()
		{
			return contactPreference;
		}

		public virtual void setContactPreference(global::be.recipe.services.core.ContactPreference value)
		{
			contactPreference = value;
		}

		// Returns the nested object itself, or null when the element was missing.
		public virtual GetOpenPrescriptionForExecutor getPrescription()
		{
			return prescription;
		}

		// Stores the reference given, so the same object can end up shared between items.
		public virtual void setPrescription(GetOpenPrescriptionForExecutor value)
		{
			prescription = value;
		}
	}
}
