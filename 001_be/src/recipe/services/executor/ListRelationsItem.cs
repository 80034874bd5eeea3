/*
 * Models one listRelationsItem entry: a mandate holder id and type, then a patient id, first name
 * and last name, written in that fixed order. JAXB fills the five fields directly when reading,
 * and every accessor is a plain read or write with no checks. No element is marked required, so
 * any of them may be null after unmarshalling.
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
	/// One mandate: the holder and the patient who gave it.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listRelationsItem", "propOrder", new object[] { (byte)91, "mandateHolderId", "mandateHolderType", "patientId", "patientFirstname", "patientLastname" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class ListRelationsItem : global::java.lang.Object
	{
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "mandateHolderId" })]
		protected internal string mandateHolderId;

		// The enum is written as an XML string. The mapping of its constants to text is defined by
		// MandateHolderType, not here.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "mandateHolderType" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.MandateHolderType mandateHolderType;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "patientId" })]
		protected internal string patientId;

		// First and last name are separate elements, and nothing here joins or trims them.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "patientFirstname" })]
		protected internal string patientFirstname;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "patientLastname" })]
		protected internal string patientLastname;

		// JAXB needs this public no-argument constructor to create the object before it sets the
		// fields.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRelationsItem()
		{
		}

		// Each getter and setter pair below gives direct field access, so a value set here is
		// exactly what gets marshalled.
		public virtual string getMandateHolderId()
		{
			return mandateHolderId;
		}

		public virtual void setMandateHolderId(string value)
		{
			mandateHolderId = value;
		}

		public virtual global::be.recipe.services.core.MandateHolderType getMandateHolderType()
		{
			return mandateHolderType;
		}

		public virtual void setMandateHolderType(global::be.recipe.services.core.MandateHolderType value)
		{
			mandateHolderType = value;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual string getPatientFirstname()
		{
			return patientFirstname;
		}

		public virtual void setPatientFirstname(string value)
		{
			patientFirstname = value;
		}

		public virtual string getPatientLastname()
		{
			return patientLastname;
		}

		public virtual void setPatientLastname(string value)
		{
			patientLastname = value;
		}
	}
}
