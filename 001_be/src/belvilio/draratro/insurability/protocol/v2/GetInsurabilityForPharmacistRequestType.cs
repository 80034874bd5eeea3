/*
 * Declares the pharmacist insurability request as an XML-bound type that binds by field and
 * declares no fields of its own, so an instance carries nothing but its XML type name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.belvilio.draratro.insurability.protocol.v2
{
	/// <summary>
	/// Request of the pharmacist insurability check; the recipe service sends it on the executor's behalf.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "GetInsurabilityForPharmacistRequestType", "propOrder", new object[] { (byte)91 } })]
	public class GetInsurabilityForPharmacistRequestType : global::java.lang.Object
	{
		// The only member; it sets no state, so every instance is alike and can be created fresh
		// for each call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetInsurabilityForPharmacistRequestType()
		{
		}
	}
}
