/*
 * Pairs an rid with a PrescriptionStatus as one entry in a prescription history, mapped to XML by
 * field as ListPrescriptionHistoryItem in the patient namespace. The empty constructor leaves both
 * fields null, and the two-argument constructor sets both. Accessors store and return references
 * as given, and unlike GetVisionParam.rid, rid here carries no NotNull or Size constraint.
 */
using System;
using be.business.connector.recipe.patient.domain;
using be.recipe.services.core;
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;
using Object = java.lang.Object;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="ListPrescriptionHistoryItem")]
	public class ListPrescriptionHistoryItem : Object
	{
		private string rid;

		private PrescriptionStatus prescriptionStatus;

		[LineNumberTable(new byte[]
		{
			159,
			173,
			104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListPrescriptionHistoryItem()
		{
		}

		/// <summary>
		/// Sets both fields in one step; either argument may be null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			185,
			104,
			103,
			103
		})]
		public ListPrescriptionHistoryItem(string rid, PrescriptionStatus prescriptionStatus)
		{
			ListPrescriptionHistoryItem listPrescriptionHistoryItem = this;
			this.rid = rid;
			this.prescriptionStatus = prescriptionStatus;
		}

		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return this.prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(PrescriptionStatus prescriptionStatus)
		{
			this.prescriptionStatus = prescriptionStatus;
		}

		public virtual string getRid()
		{
			return this.rid;
		}

		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}
	}
}
