using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
using be.belvilio.draratro.commons.protocol.v2;

namespace be.belvilio.draratro.insurability.protocol.v2
{
	/// <summary>
	/// Answer of the insurability check; the SOAP handler keeps its XML as it arrived.
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "GetInsurabilityForPharmacistResponseType", "propOrder", new object[] { (byte)91 } })]
	public class GetInsurabilityForPharmacistResponseType : StatusResponseType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetInsurabilityForPharmacistResponseType()
		{
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected GetInsurabilityForPharmacistResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
