/*
 * Inner request for the validation properties, holding a single required symmKey element of raw
 * bytes. Unlike ListPatientPrescriptionsParam it derives from java.lang.Object rather than
 * PartyIdentification, so no party elements go with it.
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
	/// Asks the service for its current validation properties and XSD files.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "validationPropertiesParam", "propOrder", new object[] { (byte)91, "symmKey" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/prescriber" })]
	public class ValidationPropertiesParam : global::java.lang.Object
	{
		// Required in the schema, but the setter accepts null and nothing here checks it.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "symmKey", "required", true })]
		protected internal byte[] symmKey;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ValidationPropertiesParam()
		{
		}

		// Returns the stored array itself, not a copy, so changing it changes the request.
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}
	}
}
