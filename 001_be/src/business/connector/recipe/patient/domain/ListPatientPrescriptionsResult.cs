/*
 * Extends ResponseType with a list of prescriptions and a hasMoreResults flag, mapped to XML by
 * field. The list has no setter: on the first call when none is present, getPrescriptions creates
 * an empty ArrayList, and callers add entries through the returned live list. hasMoreResults is a
 * boxed Boolean that stays null until set, and isHasMoreResults and getHasMoreResults both read
 * that same field.
 */
using System;
using be.business.connector.recipe.patient.domain;
using be.recipe.services.core;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.xml.bind.annotation;
using Boolean = java.lang.Boolean;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="ListPatientPrescriptionsResult")]
	public class ListPatientPrescriptionsResult : ResponseType
	{
		/// <summary>
		/// Signature records the element type for Java reflection; the C# type is a raw List, so
		/// nothing here enforces it.
		/// </summary>
		[Signature("Ljava/util/List<Lbe/recipe/services/patient/GetOpenPrescriptionForPatient;>;")]
		protected internal List prescriptions;

		/// <summary>
		/// Null means unset, which is distinct from FALSE.
		/// </summary>
		protected internal Boolean hasMoreResults;

		[LineNumberTable(20)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListPatientPrescriptionsResult()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lbe/recipe/services/patient/GetOpenPrescriptionForPatient;>;")]
		[LineNumberTable(new byte[]
		{
			159,
			168,
			104,
			139
		})]
		public virtual List getPrescriptions()
		{
			// Lazy creation means getPrescriptions never returns null and repeated calls return
			// the same list; on an instance where it was never called, the field stays null.
			if (this.prescriptions == null)
			{
				this.prescriptions = new ArrayList();
			}
			return this.prescriptions;
		}

		public virtual Boolean isHasMoreResults()
		{
			return this.hasMoreResults;
		}

		public virtual void setHasMoreResults(Boolean value)
		{
			this.hasMoreResults = value;
		}

		public virtual Boolean getHasMoreResults()
		{
			return this.hasMoreResults;
		}
	}
}
