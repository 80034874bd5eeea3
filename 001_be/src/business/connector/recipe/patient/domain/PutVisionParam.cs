/*
 * Holds the inputs of a vision request: rid, the vision text and symmKey, as JAXB-bound fields in
 * the patient namespace. Each field has a plain getter and setter with no validation, so any field
 * left unset stays null. With field access, JAXB fills the fields directly.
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
	[global::javax.xml.bind.annotation.XmlType(name = "PutVisionParam")]
	public class PutVisionParam : global::java.lang.Object
	{
		private byte[] symmKey;

		private string rid;

		private string vision;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 171, 104 })]
		public PutVisionParam()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}

		public virtual string getVision()
		{
			return vision;
		}

		public virtual void setVision(string vision)
		{
			this.vision = vision;
		}

		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
