/*
 * Holds the unsealed status answer: a PrescriptionStatus value and an executor id. Both are
 * appended after the elements inherited from ResponseType, which this class extends. Neither
 * element is marked required, so either field can be null after unmarshalling and callers should
 * check both.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Status of the prescription and, once taken, the executor holding it.
	/// </summary>
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getPrescriptionStatusResult", "propOrder", new object[] { (byte)91, "prescriptionStatus", "executorId" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetPrescriptionStatusResult : global::be.recipe.services.core.ResponseType
	{
		// XmlSchemaType string puts the status in the XML as plain text. JAXB converts between
		// that text and a PrescriptionStatus value in both directions.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "prescriptionStatus" })]
		[XmlSchemaType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlSchemaType;", "name", "string" })]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		// Optional. Expect null whenever no executor holds the prescription yet.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "executorId" })]
		protected internal string executorId;

		// JAXB builds the object through this constructor, and both fields start null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GetPrescriptionStatusResult()
		{
		}

		// Can return null when the element was absent, so compare with care before switching on
		// it.
		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		// Returns null rather than an empty string when no executor id was sent.
		public virtual string getExecutorId()
		{
			return executorId;
		}

		public virtual void setExecutorId(string value)
		{
			executorId = value;
		}
	}
}
