/*
 * Holds the inputs of a reservation request: symmKey, rid and executorId, JAXB-bound in the
 * patient namespace with field access. Only symmKey has a setter. rid and executorId are set
 * through the two-argument constructor or by JAXB writing the fields directly.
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
	[global::javax.xml.bind.annotation.XmlType(name = "PutReservationParam")]
	public class PutReservationParam : global::java.lang.Object
	{
		private byte[] symmKey;

		private string rid;

		private string executorId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 191, 104, 103, 103 })]
		public PutReservationParam(string rid, string executorId)
		{
			this.rid = rid;
			this.executorId = executorId;
		}

		/// <summary>
		/// JAXB needs this no-argument constructor to create the object before it fills the fields;
		/// called directly, it leaves rid and executorId null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 5, 104 })]
		public PutReservationParam()
		{
		}

		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual string getExecutorId()
		{
			return executorId;
		}
	}
}
