/*
 * Reply to a reservation request, JAXB-bound in the patient namespace as one byte array in the
 * element PutReservationResultSealed. The getter and setter pass the array reference through
 * unchanged. Unlike the listing and vision responses, this type does not implement Java or .NET
 * serialization.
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
	[global::javax.xml.bind.annotation.XmlType(name = "PutReservationResponse")]
	public class PutReservationResponse : global::java.lang.Object
	{
		[XmlElement(name = "PutReservationResultSealed")]
		protected internal byte[] putReservationResultSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 167, 104 })]
		public PutReservationResponse()
		{
		}

		public virtual byte[] getPutReservationResultSealed()
		{
			return putReservationResultSealed;
		}

		public virtual void setPutReservationResultSealed(byte[] putReservationResultSealed)
		{
			this.putReservationResultSealed = putReservationResultSealed;
		}
	}
}
