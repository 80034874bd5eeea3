/*
 * Wraps the reply to a revoke-prescription call as a single required byte array named
 * RevokePrescriptionResultSealed. The class stores the bytes by reference and never opens them.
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
	/// Carries the sealed result, to be unsealed with the symmetric key sent in the param.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "revokePrescriptionResponse", "propOrder", new object[] { (byte)91, "revokePrescriptionResultSealed" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class RevokePrescriptionResponse : global::java.lang.Object
	{
		// The wire name differs from the field name only by its capital first letter.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "RevokePrescriptionResultSealed", "required", true })]
		protected internal byte[] revokePrescriptionResultSealed;

		// The array is null until it is set or unmarshalled.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RevokePrescriptionResponse()
		{
		}

		public virtual byte[] getRevokePrescriptionResultSealed()
		{
			return revokePrescriptionResultSealed;
		}

		public virtual void setRevokePrescriptionResultSealed(byte[] value)
		{
			revokePrescriptionResultSealed = value;
		}
	}
}
