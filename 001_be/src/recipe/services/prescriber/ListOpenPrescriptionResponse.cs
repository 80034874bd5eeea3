/*
 * Response body for listing open prescriptions; it holds the sealed result as bytes in a single
 * element, GetListOpenPrescriptionResultSealed, which JAXB binds through the field.
 */
using System;
using System.Runtime.CompilerServices;
#pragma warning disable 109

namespace be.recipe.services.prescriber
{
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[]{(byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD"}})]
	[global::javax.xml.bind.annotation.XmlTypeAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "listOpenPrescriptionResponse", "propOrder", new object[]{(byte)91, "getListOpenPrescriptionResultSealed"}})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "listOpenPrescriptionResponse"})]
	public class ListOpenPrescriptionResponse : global::java.lang.Object
	{
		// This element is not marked required, so a response without it unmarshals with the field
		// left null.
		[global::javax.xml.bind.annotation.XmlElementAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "GetListOpenPrescriptionResultSealed"})]
		protected internal byte[] getListOpenPrescriptionResultSealed;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(42)]
		public ListOpenPrescriptionResponse() : base()
		{
		}
		public virtual byte[] getGetListOpenPrescriptionResultSealed()
		{
			return getListOpenPrescriptionResultSealed;
		}
		public virtual void setGetListOpenPrescriptionResultSealed(byte[] value)
		{
			getListOpenPrescriptionResultSealed = value;
		}
	}
}
