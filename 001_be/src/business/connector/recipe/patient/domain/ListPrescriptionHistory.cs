/*
 * Request wrapper for the prescription-history call, holding one byte array written as the
 * ListPrescriptionHistoryParamSealed element in the patient namespace. The accessors pass the same
 * array reference in and out without copying or checking it, so later changes to the caller's
 * array change what this object holds.
 */
using System;
using be.business.connector.recipe.patient.domain;
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;
using Object = java.lang.Object;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="ListPrescriptionHistory")]
	public class ListPrescriptionHistory : Object
	{
		/// <summary>
		/// Null by default; protected internal, so same-assembly code and subclasses can bypass the
		/// setter.
		/// </summary>
		[global::javax.xml.bind.annotation.XmlElement(Name="ListPrescriptionHistoryParamSealed")]
		protected internal byte[] listPrescriptionHistoryParamSealed;

		[LineNumberTable(new byte[]
		{
			159,
			166,
			104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListPrescriptionHistory()
		{
		}

		public virtual byte[] getListPrescriptionHistoryParamSealed()
		{
			return this.listPrescriptionHistoryParamSealed;
		}

		public virtual void setListPrescriptionHistoryParamSealed(byte[] listPrescriptionHistoryParamSealed)
		{
			this.listPrescriptionHistoryParamSealed = listPrescriptionHistoryParamSealed;
		}
	}
}
