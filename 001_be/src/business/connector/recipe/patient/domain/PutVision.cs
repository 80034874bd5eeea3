/*
 * Request body for recording a vision, JAXB-bound in the patient namespace with one byte-array
 * field written as the element PutVisionParamSealed. The accessors store and return the array as
 * given, with no copy, null check or length rule.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using Console = System.Console;

using javax.xml.bind;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorType(value = global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "PutVision")]
	public class PutVision : global::java.lang.Object
	{
		/// <summary>
		/// The element name is fixed here, so the XML shape does not follow the field's own name.
		/// </summary>
		[XmlElement(name = "PutVisionParamSealed")]
		protected internal byte[] putVisionParamSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 169, 104 })]
		public PutVision()
		{
		}

		public virtual byte[] getPutVisionParamSealed()
		{
			return putVisionParamSealed;
		}

		public virtual void setPutVisionParamSealed(byte[] putVisionParamSealed)
		{
			this.putVisionParamSealed = putVisionParamSealed;
		}
	}
}
