/*
 * Outer reply to the validation-properties request, carrying the result only as required sealed
 * bytes. The class just stores and returns the bytes. Nothing here opens them or checks that they
 * are present.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.prescriber
{
	/// <summary>
	/// Carries the sealed result, to be unsealed with the symmetric key sent in the param.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "validationPropertiesResponse", "propOrder", new object[] { (byte)91, "validationPropertiesResultSealed" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/prescriber" })]
	public class ValidationPropertiesResponse : global::java.lang.Object
	{
		// The XML element name is capitalised, unlike the field; JAXB reads and writes the
		// annotated name.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ValidationPropertiesResultSealed", "required", true })]
		protected internal byte[] validationPropertiesResultSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationPropertiesResponse()
		{
		}

		// Hands back the stored array itself, so a caller that unseals it in place changes what
		// this object holds.
		public virtual byte[] getValidationPropertiesResultSealed()
		{
			return validationPropertiesResultSealed;
		}

		public virtual void setValidationPropertiesResultSealed(byte[] value)
		{
			validationPropertiesResultSealed = value;
		}
	}
}
