/*
 * Wraps a single byte array for the GetVision request, bound to XML in the patient namespace under
 * the element name GetVisionParamSealed. The class neither checks nor copies the bytes: the getter
 * and setter share the caller's array reference, so later changes to that array show through here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using be.business.connector.recipe.patient.domain;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.xml.bind.annotation;
using Object = java.lang.Object;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="GetVision")]
	public class GetVision : Object
	{
		/// <summary>
		/// Protected internal, so same-assembly code and subclasses can set it without going
		/// through the setter; null until assigned.
		/// </summary>
		[global::javax.xml.bind.annotation.XmlElement(Name="GetVisionParamSealed")]
		protected internal byte[] getVisionParamSealed;

		[LineNumberTable(new byte[]
		{
			159,
			168,
			104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GetVision()
		{
		}

		public virtual byte[] getGetVisionParamSealed()
		{
			return this.getVisionParamSealed;
		}

		public virtual void setGetVisionParamSealed(byte[] getVisionParamSealed)
		{
			this.getVisionParamSealed = getVisionParamSealed;
		}
	}
}
