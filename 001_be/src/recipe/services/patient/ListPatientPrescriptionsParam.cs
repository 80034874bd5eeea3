/*
 * Request for listing a patient's prescriptions, bound to XML by JAXB. The annotations give each
 * field its element name and fix the order as symmKey, reserved, page, sortOptions, after the
 * elements of the PartyIdentification base type. With access type FIELD, JAXB reads and writes the
 * fields directly, so the getters and setters take no part in marshalling. Callers fill the object
 * through the setters before sending it. Each accessor only stores or returns its field, with no
 * checks or copies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Asks for the patient's open prescriptions, optionally only reserved or unreserved ones.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listPatientPrescriptionsParam", "propOrder", new object[] { (byte)91, "symmKey", "reserved", "page", "sortOptions" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class ListPatientPrescriptionsParam : global::be.recipe.services.core.PartyIdentification
	{
		// Marked required in the schema, but nothing in this class enforces it: the setter accepts
		// null, so the caller must set the key.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		// Optional element whose type is declared as a plain string in the schema. When left null,
		// it is omitted from the XML.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "reserved" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.Reserved reserved;

		// Optional paging and sort choices; each is omitted from the XML when null.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "page" })]
		protected internal global::be.recipe.services.core.Page page;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "sortOptions" })]
		protected internal global::be.recipe.services.core.PrescriptionSortedBy sortOptions;

		// JAXB needs this public no-argument constructor to create the object when reading XML.
		// All fields start as null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListPatientPrescriptionsParam()
		{
		}

		// Returns the stored array itself, not a copy, so a caller that changes it changes the
		// request.
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual global::be.recipe.services.core.Reserved getReserved()
		{
			return reserved;
		}

		public virtual void setReserved(global::be.recipe.services.core.Reserved value)
		{
			reserved = value;
		}

		public virtual global::be.recipe.services.core.Page getPage()
		{
			return page;
		}

		public virtual void setPage(global::be.recipe.services.core.Page value)
		{
			page = value;
		}

		public virtual global::be.recipe.services.core.PrescriptionSortedBy getSortOptions()
		{
			return sortOptions;
		}

		public virtual void setSortOptions(global::be.recipe.services.core.PrescriptionSortedBy value)
		{
			sortOptions = value;
		}
	}
}
