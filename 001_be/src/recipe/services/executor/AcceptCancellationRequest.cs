/*
 * A root XML element in the executor service namespace with no child elements. JAXB binds fields
 * directly and this class has none, so an instance is always written as an empty element.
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
	/// Accepts the patient's request to cancel a reservation; carries no data.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "AcceptCancellationRequest", "propOrder", new object[] { (byte)91 } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class AcceptCancellationRequest : global::java.lang.Object
	{
		// JAXB uses this no-argument constructor to create the element when it unmarshals a
		// request.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AcceptCancellationRequest()
		{
		}
	}
}
