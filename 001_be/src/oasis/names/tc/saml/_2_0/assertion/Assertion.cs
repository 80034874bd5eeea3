/*
 * Gives the top-level XML element named Assertion in the SAML 2.0 assertion namespace a class of
 * its own that declares no fields, so every field comes from AssertionType. The binding reads
 * fields directly, and the empty type name keeps this class from defining a named schema type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace oasis.names.tc.saml._2_0.assertion
{
	/// <summary>
	/// The Assertion root element; its content is AssertionType.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "" })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "name", "Assertion", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion" })]
	public class Assertion : AssertionType
	{
		// The public no-argument constructor is what the XML binding uses to create an instance
		// while reading.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Assertion()
		{
		}
	}
}
