/*
 * Gathers the inputs for listing open prescriptions, namely patientId, prescriberId, a Page and a
 * symmKey, mapped to XML by field. Only page carries constraints: it must be non-null, and through
 * the Valid cascade it is validated itself, while the ids and key may be null. Every accessor
 * stores or returns references as they are, with no copying.
 */
using System;
using be.business.connector.recipe.domain;
using be.business.connector.recipe.patient.domain;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.xml.bind.annotation;
using Object = java.lang.Object;

namespace be.business.connector.recipe.patient.domain
{
	[XmlRootElement(Namespace="http://services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="ListOpenPrescriptionsParam")]
	public class ListOpenPrescriptionsParam : Object
	{
		private string patientId;

		private string prescriberId;

		/// <summary>
		/// NotNull plus Valid: a validator rejects a missing page and then checks the Page object's
		/// own constraints.
		/// </summary>
		[DynamicAnnotation(new object[]
		{
			(byte)64,
			"Ljavax/validation/constraints/NotNull;"
		})]
		[DynamicAnnotation(new object[]
		{
			(byte)64,
			"Ljavax/validation/Valid;"
		})]
		private Page page;

		/// <summary>
		/// Carries no constraint annotations, so a null key passes validation here, unlike page.
		/// </summary>
		private byte[] symmKey;

		[LineNumberTable(18)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListOpenPrescriptionsParam()
		{
		}

		public virtual string getPatientId()
		{
			return this.patientId;
		}

		public virtual void setPatientId(string patientId)
		{
			this.patientId = patientId;
		}

		public virtual string getPrescriberId()
		{
			return this.prescriberId;
		}

		public virtual void setPrescriberId(string prescriberId)
		{
			this.prescriberId = prescriberId;
		}

		public virtual Page getPage()
		{
			return this.page;
		}

		public virtual void setPage(Page page)
		{
			this.page = page;
		}

		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}

		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}
	}
}
