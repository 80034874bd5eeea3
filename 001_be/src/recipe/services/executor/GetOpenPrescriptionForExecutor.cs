/*
 * Describes one open prescription as a flat JAXB record of eleven optional elements, written in
 * propOrder sequence from rid through vision. Its elements match
 * GetPrescriptionForExecutorResultSealed in name and order, except that prescriptionStatus sits
 * between feedbackAllowed and vision. Every field is bound directly because the access type is
 * FIELD. Each accessor pair only reads or replaces one field, with no checks or conversion. Dates
 * pass through CalendarAdapter, and prescriptionStatus is written as a plain string.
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
	/// One open prescription as listed for an executor; the id inherited from ResponseType names the
	/// entry.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "GetOpenPrescriptionForExecutor", "propOrder", new object[] { (byte)91, "rid", "creationDate", "expirationDate", "patientId", "prescriberId", "prescription", "prescriptionType", "encryptionKeyId", "feedbackAllowed", "prescriptionStatus", "vision" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class GetOpenPrescriptionForExecutor : global::be.recipe.services.core.ResponseType
	{
		// No element here is marked required, and a null field is left out when the object is
		// marshalled.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "rid" })]
		protected internal string rid;

		// Held as a Calendar in code but written as a string. The adapter named in the attribute
		// does the conversion, and the schema type is dateTime.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "creationDate", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar creationDate;

		// Bound the same way as creationDate, through the same adapter and schema type.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "expirationDate", "type", new object[] { (byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } })]
		[XmlJavaTypeAdapter(new object[] { (byte)64, "Ljavax/xml/bind/annotation/adapters/XmlJavaTypeAdapter;", "value", new object[] { (byte)99, "Lbe/recipe/common/util/CalendarAdapter, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "dateTime" })]
		protected internal global::java.util.Calendar expirationDate;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "patientId" })]
		protected internal string patientId;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriberId" })]
		protected internal string prescriberId;

		// Sealed (or, once decrypted, plain) prescription content.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescription" })]
		protected internal byte[] prescription;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriptionType" })]
		protected internal string prescriptionType;

		// Stored only as a string; nothing in this class looks up or uses the key it names.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "encryptionKeyId" })]
		protected internal string encryptionKeyId;

		// A java.lang.Boolean rather than bool, so it has three states: true, false, or null when
		// the element was absent.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "feedbackAllowed" })]
		protected internal global::java.lang.Boolean feedbackAllowed;

		// The schema type string means the enum value travels as text. The conversion belongs to
		// the binding of PrescriptionStatus, not to this class.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriptionStatus" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "vision" })]
		protected internal string vision;

		// JAXB uses this public no-argument constructor to create the object before filling its
		// fields.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetOpenPrescriptionForExecutor()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}

		public virtual void setCreationDate(global::java.util.Calendar value)
		{
			creationDate = value;
		}

		public virtual global::java.util.Calendar getExpirationDate()
		{
			return expirationDate;
		}

		public virtual void setExpirationDate(global::java.util.Calendar value)
		{
			expirationDate = value;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual string getPrescriberId()
		{
			return prescriberId;
		}

		public virtual void setPrescriberId(string value)
		{
			prescriberId = value;
		}

		// Returns the stored array itself, so edits made through the result change this object.
		public virtual byte[] getPrescription()
		{
			return prescription;
		}

		// Keeps a reference to the caller's array rather than a copy, so later changes to that
		// array show up here.
		public virtual void setPrescription(byte[] value)
		{
			prescription = value;
		}

		public virtual string getPrescriptionType()
		{
			return prescriptionType;
		}

		public virtual void setPrescriptionType(string value)
		{
			prescriptionType = value;
		}

		public virtual string getEncryptionKeyId()
		{
			return encryptionKeyId;
		}

		public virtual void setEncryptionKeyId(string value)
		{
			encryptionKeyId = value;
		}

		// Named in boolean style, yet it returns the boxed Boolean and may return null.
		public virtual global::java.lang.Boolean isFeedbackAllowed()
		{
			return feedbackAllowed;
		}

		public virtual void setFeedbackAllowed(global::java.lang.Boolean value)
		{
			feedbackAllowed = value;
		}

		// Returns null when the element was absent from the XML.
		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		public virtual string getVision()
		{
			return vision;
		}

		public virtual void setVision(string value)
		{
			vision = value;
		}
	}
}
