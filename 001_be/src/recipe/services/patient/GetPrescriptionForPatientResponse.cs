/*
 * Response wrapper that carries one required element, GetPrescriptionForPatientResultSealed,
 * holding the sealed result as bytes. Nothing here unseals or inspects those bytes, and callers
 * get the raw array back.
 */
using System;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getPrescriptionForPatientResponse", "propOrder", new object[] { (byte)91, "getPrescriptionForPatientResultSealed" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetPrescriptionForPatientResponse : java.lang.Object
	{
		// The element name is capitalised while the field name is not. Renaming the field does not
		// change the XML as long as this name stays the same.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "GetPrescriptionForPatientResultSealed", "required", true })]
		protected internal byte[] getPrescriptionForPatientResultSealed;

		public virtual byte[] getGetPrescriptionForPatientResultSealed()
		{
			return this.getPrescriptionForPatientResultSealed;
		}

		[LineNumberTable((ushort) 42)]
		public GetPrescriptionForPatientResponse()
		{
		}

		public virtual void setGetPrescriptionForPatientResultSealed(byte[] value)
		{
			this.getPrescriptionForPatientResultSealed = value;
		}
	}
}
