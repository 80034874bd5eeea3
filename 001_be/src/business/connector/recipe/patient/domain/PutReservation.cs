/*
 * Request body for placing a reservation, JAXB-bound in the patient namespace with a single
 * byte-array field serialized as the element PutReservationParamSealed. The accessors store and
 * return the array reference without copying or checking it, and with field access JAXB reads the
 * field itself rather than calling them.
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
	[global::javax.xml.bind.annotation.XmlType(name = "PutReservation")]
	public class PutReservation : global::java.lang.Object
	{
		[XmlElement(name = "PutReservationParamSealed")]
		protected internal byte[] putReservationParamSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 166, 104 })]
		public PutReservation()
		{
		}

		public virtual byte[] getPutReservationParamSealed()
		{
			return putReservationParamSealed;
		}

		public virtual void setPutReservationParamSealed(byte[] putReservationParamSealed)
		{
			this.putReservationParamSealed = putReservationParamSealed;
		}
	}
}
