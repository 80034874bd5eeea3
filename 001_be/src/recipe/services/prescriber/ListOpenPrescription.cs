/*
 * Request body for listing open prescriptions, which JAXB binds to XML through its fields rather
 * than its accessors. It carries the sealed parameter bytes, the program identification and an
 * Mguid. Each is a required element whose XML name starts with a capital letter, and the getters
 * and setters only read and write those fields.
 */
using System;
using System.Runtime.CompilerServices;
#pragma warning disable 109

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// propOrder fixes the element order as sealed parameters, program identification, then Mguid;
	/// its entries name fields, so renaming a field means updating this list.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[]{(byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD"}})]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenPrescription", "propOrder", new object[]{(byte)91, "getListOpenPrescriptionParamSealed", "programIdentification", "mguid"}})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "listOpenPrescription"})]
	public class ListOpenPrescription : global::java.lang.Object
	{
		// JAXB writes the byte array as base64 text inside the element.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "GetListOpenPrescriptionParamSealed", "required", true})]
		protected internal byte[] getListOpenPrescriptionParamSealed;
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true})]
		protected internal string programIdentification;
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true})]
		protected internal string mguid;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(46)]
		public ListOpenPrescription() : base()
		{
		}
		public virtual byte[] getGetListOpenPrescriptionParamSealed()
		{
			return getListOpenPrescriptionParamSealed;
		}
		public virtual void setGetListOpenPrescriptionParamSealed(byte[] value)
		{
			getListOpenPrescriptionParamSealed = value;
		}
		public virtual string getProgramIdentification()
		{
			return programIdentification;
		}
		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}
		public virtual string getMguid()
		{
			return mguid;
		}
		public virtual void setMguid(string value)
		{
			mguid = value;
		}
	}
}
