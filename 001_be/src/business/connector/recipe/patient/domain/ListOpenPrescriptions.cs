/*
 * Request wrapper for listing open prescriptions: one byte array carried as the
 * ListOpenPrescriptionsParamSealed XML element in the patient namespace. It stores and returns the
 * same array reference and does no decoding or validation, so whatever produces the bytes is
 * responsible for their content.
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
	[XmlType(Name="ListOpenPrescriptions")]
	public class ListOpenPrescriptions : Object
	{
		/// <summary>
		/// Protected internal, so code in the assembly or in subclasses can set it without the
		/// setter; null by default.
		/// </summary>
		[global::javax.xml.bind.annotation.XmlElement(Name="ListOpenPrescriptionsParamSealed")]
		protected internal byte[] listOpenPrescriptionsParamSealed;

		[LineNumberTable(new byte[]
		{
			159,
			167,
			104
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListOpenPrescriptions()
		{
		}

		public virtual byte[] getListOpenPrescriptionsParamSealed()
		{
			return this.listOpenPrescriptionsParamSealed;
		}

		public virtual void setListOpenPrescriptionsParamSealed(byte[] listOpenPrescriptionsParamSealed)
		{
			this.listOpenPrescriptionsParamSealed = listOpenPrescriptionsParamSealed;
		}
	}
}
