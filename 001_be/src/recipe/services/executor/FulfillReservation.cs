/*
 * Binds one string element, message, under the root FulfillReservation in the executor namespace.
 * JAXB fills the field directly, and the accessors only read or replace it. It extends
 * java.lang.Object directly, so it carries no party identification or inherited response content.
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
	/// Marks a reservation fulfilled, with a message to the patient.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "FulfillReservation", "propOrder", new object[] { (byte)91, "message" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class FulfillReservation : global::java.lang.Object
	{
		// Not marked required, so a null message leaves the element out when marshalled.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "message" })]
		protected internal string message;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FulfillReservation()
		{
		}

		public virtual string getMessage()
		{
			return message;
		}

		public virtual void setMessage(string value)
		{
			message = value;
		}
	}
}
