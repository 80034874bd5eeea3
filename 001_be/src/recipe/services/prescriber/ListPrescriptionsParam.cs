/*
 * Carries the filters for a prescription listing as an XML-bound object. Only the symmetric key is
 * required; patient, status set, creation and expiry ranges, prescriber, page and sort options are
 * optional and are left out when null. The nested Status type wraps a list of prescription
 * statuses that is created on first access. Fields are marshalled in the PropOrder sequence
 * whatever order the setters are called in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using be.recipe.services.core;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
using java.util;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listPrescriptionsParam", PropOrder = new string[] { "symmKey", "patientId", "status", "between", "expiringBetween", "prescriberId", "page", "sortOptions" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListPrescriptionsParam : global::java.lang.Object
	{
		// The only required element of this parameter object.
		[XmlElement(Required = true)]
		protected internal byte[] symmKey;

		// Optional filter; null means the element is absent.
		protected internal string patientId;

		// Holds the nested Status wrapper, not a bare list, so a null wrapper and an empty status
		// list are two different states.
		protected internal Status status;

		// Between and expiringBetween share the Between type but are separate elements with their
		// own getters and setters.
		protected internal Between between;

		protected internal Between expiringBetween;

		protected internal string prescriberId;

		protected internal Page page;

		// Optional sort settings; null leaves the element out.
		protected internal PrescriptionSortedBy sortOptions;

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(66)]
		public ListPrescriptionsParam()
		{
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual void setStatus(Status value)
		{
			status = value;
		}

		public virtual void setBetween(Between value)
		{
			between = value;
		}

		public virtual void setExpiringBetween(Between value)
		{
			expiringBetween = value;
		}

		public virtual void setPrescriberId(string value)
		{
			prescriberId = value;
		}

		public virtual void setPage(Page value)
		{
			page = value;
		}

		public virtual void setSortOptions(PrescriptionSortedBy value)
		{
			sortOptions = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual Status getStatus()
		{
			return status;
		}

		public virtual Between getBetween()
		{
			return between;
		}

		public virtual Between getExpiringBetween()
		{
			return expiringBetween;
		}

		public virtual string getPrescriberId()
		{
			return prescriberId;
		}

		public virtual Page getPage()
		{
			return page;
		}

		public virtual PrescriptionSortedBy getSortOptions()
		{
			return sortOptions;
		}

		// An anonymous XML type (empty name), so it has no named schema type and appears only as
		// the status element of this parameter.
		[XmlAccessorType(XmlAccessType.FIELD)]
		[XmlType(Name = "", PropOrder = new string[] { "status" })]
		[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
		public class Status : global::java.lang.Object
		{
			// The elements are PrescriptionStatus values written as schema strings; Required
			// applies to the element, not to a minimum list length.
			[Signature("Ljava/util/List<Lbe/recipe/services/core/PrescriptionStatus;>;")]
			[XmlElement(Required = true)]
			[XmlSchemaType(Name = "string")]
			protected internal List status;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(293)]
			public Status()
			{
			}

			// Delegates to getStatus, so both names return the same lazily created list.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lbe/recipe/services/core/PrescriptionStatus;>;")]
			[LineNumberTable(329)]
			public virtual List getStatuses()
			{
				return getStatus();
			}

			[Signature("()Ljava/util/List<Lbe/recipe/services/core/PrescriptionStatus;>;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 208, 104, 139 })]
			public virtual List getStatus()
			{
				// Creates an empty ArrayList on first access, so neither getter returns null. With
				// no setter, callers add statuses to the returned list.
				if ((object)status == null)
				{
					status = new java.util.ArrayList();
				}
				return status;
			}
		}
	}
}
