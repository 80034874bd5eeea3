/*
 * Holds the inputs of a prescription history listing request as a JAXB-bound object in the patient
 * namespace: a symmKey byte array, a patient id and a Page. With field access, JAXB reads and
 * writes the private fields directly. The getters and setters are for code that builds or reads
 * the object, and nothing here checks the values.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using be.business.connector.recipe.domain;
using javax.xml.bind;
using javax.xml.bind.annotation;

using Console = System.Console;

namespace be.business.connector.recipe.patient.domain
{
	[global::javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorType(value = global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistoryParam")]
	public class ListPrescriptionHistoryParam : global::java.lang.Object
	{
		private byte[] symmKey;

		private string patientId;

		/// <summary>
		/// Carries Bean Validation NotNull and Valid markers, so a validator run on this object
		/// rejects a null page and also checks the Page's own constraints.
		/// </summary>
		[DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
		[DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Valid;" })]
		private global::be.business.connector.recipe.domain.Page page;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(20)]
		public ListPrescriptionHistoryParam()
		{
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(string patientId)
		{
			this.patientId = patientId;
		}

		public virtual global::be.business.connector.recipe.domain.Page getPage()
		{
			return page;
		}

		public virtual void setPage(global::be.business.connector.recipe.domain.Page page)
		{
			this.page = page;
		}
	}
}
