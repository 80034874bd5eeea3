/*
 * Describes one prescription in a patient listing with rid, prescriberLabel, creationDate and
 * prescriberId, mapped by field to the XML type ListAddressedPrescriptionItem, a name that differs
 * from the class name. creationDate is copied on the way in and on the way out. The four-argument
 * constructor and setCreationDate store a new Date built from getTime, and getCreationDate returns
 * another fresh copy, so callers of these methods cannot change the stored date. The string fields
 * need no copying because strings are immutable.
 */
using System;
using be.business.connector.recipe.patient.domain;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.xml.bind.annotation;
using Object = java.lang.Object;
using Date = java.util.Date;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="ListAddressedPrescriptionItem")]
	public class ListPatientPrescriptionItem : Object
	{
		private string rid;

		private string prescriberLabel;

		private Date creationDate;

		private string prescriberId;

		/// <summary>
		/// All fields start null; the explicit assignments match the default values.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			177,
			232,
			49,
			167,
			167,
			167,
			231,
			71
		})]
		public ListPatientPrescriptionItem()
		{
			ListPatientPrescriptionItem listPatientPrescriptionItem = this;
			this.rid = null;
			this.prescriberLabel = null;
			this.creationDate = null;
			this.prescriberId = null;
		}

		/// <summary>
		/// Assigns null to every field first and then the given values. creationDate is copied, so
		/// changing the caller's Date afterwards leaves this item unaffected: a Date at 1000 ms
		/// stored here stays at 1000 ms even if the caller then calls setTime(2000) on its own
		/// object.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			1,
			232,
			33,
			167,
			167,
			167,
			231,
			87,
			103,
			103,
			118,
			104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListPatientPrescriptionItem(string rid, string prescriberLabel, Date creationDate, string prescriberId)
		{
			ListPatientPrescriptionItem listPatientPrescriptionItem = this;
			this.rid = null;
			this.prescriberLabel = null;
			this.creationDate = null;
			this.prescriberId = null;
			this.rid = rid;
			this.prescriberLabel = prescriberLabel;
			ListPatientPrescriptionItem listPatientPrescriptionItem2 = this;
			listPatientPrescriptionItem2.creationDate = (creationDate == null) ? null : new Date(creationDate.getTime());
			this.prescriberId = prescriberId;
		}

		public virtual string getRid()
		{
			return this.rid;
		}

		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}

		public virtual string getPrescriberLabel()
		{
			return this.prescriberLabel;
		}

		public virtual void setPrescriberLabel(string prescriberLabel)
		{
			this.prescriberLabel = prescriberLabel;
		}

		/// <summary>
		/// Returns a new Date on each call, so two calls give equal but distinct objects; returns
		/// null when no date is set.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(117)]
		public virtual Date getCreationDate()
		{
			return (this.creationDate == null) ? null : new Date(this.creationDate.getTime());
		}

		/// <summary>
		/// Copies through getTime; a null argument clears the date instead of throwing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			77,
			118
		})]
		public virtual void setCreationDate(Date creationDate)
		{
			ListPatientPrescriptionItem listPatientPrescriptionItem = this;
			listPatientPrescriptionItem.creationDate = (creationDate == null) ? null : new Date(creationDate.getTime());
		}

		public virtual void setPrescriberId(string prescriberId)
		{
			this.prescriberId = prescriberId;
		}

		public virtual string getPrescriberId()
		{
			return this.prescriberId;
		}
	}
}
