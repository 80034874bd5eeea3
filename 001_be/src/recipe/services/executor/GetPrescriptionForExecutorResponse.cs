/*
 * Wraps exactly one GetPrescriptionForExecutorResult under the element of that name. The response
 * therefore nests two levels: this wrapper, then the result with its sealed bytes. The wrapper
 * extends java.lang.Object directly and adds no content of its own.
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
	/// Carries the result whose sealed part holds the prescription.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getPrescriptionForExecutorResponse", "propOrder", new object[] { (byte)91, "getPrescriptionForExecutorResult" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/executor" })]
	public class GetPrescriptionForExecutorResponse : global::java.lang.Object
	{
		// Marked required, yet the setter still accepts a null result.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "GetPrescriptionForExecutorResult", "required", true })]
		protected internal GetPrescriptionForExecutorResult getPrescriptionForExecutorResult;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPrescriptionForExecutorResponse()
		{
		}

		// Returns the same result object that was set, so changes to it show in this response.
		public virtual GetPrescriptionForExecutorResult getGetPrescriptionForExecutorResult()
		{
			return getPrescriptionForExecutorResult;
		}

		public virtual void setGetPrescriptionForExecutorResult(GetPrescriptionForExecutorResult value)
		{
			getPrescriptionForExecutorResult = value;
		}
	}
}
