/*
 * Adds one optional byte-array element, GetPrescriptionForExecutorResultSealed, to the content
 * inherited from ResponseType. The inherited part stays readable while the payload stays opaque
 * bytes.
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
	/// Outer result of the sealed-bytes service: the GetPrescriptionForExecutorResultSealed sealed for the
	/// caller.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getPrescriptionForExecutorResult", "propOrder", new object[] { (byte)91, "getPrescriptionForExecutorResultSealed" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class GetPrescriptionForExecutorResult : global::be.recipe.services.core.ResponseType
	{
		// Unlike the sealed elements of the request classes, this one is not marked required, so a
		// result can be marshalled without any sealed bytes.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "GetPrescriptionForExecutorResultSealed" })]
		protected internal byte[] getPrescriptionForExecutorResultSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPrescriptionForExecutorResult()
		{
		}

		// Returns the stored array without copying. This class does not unseal the bytes.
		public virtual byte[] getGetPrescriptionForExecutorResultSealed()
		{
			return getPrescriptionForExecutorResultSealed;
		}

		public virtual void setGetPrescriptionForExecutorResultSealed(byte[] value)
		{
			getPrescriptionForExecutorResultSealed = value;
		}
	}
}
