/*
 * Holds the plain administrative fields that travel alongside a secured create-prescription
 * payload, mapped to XML one element per field. JAXB reads and writes the fields directly, so the
 * getters and setters serve only application code and do no checks or conversion.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.core.v4
{
	/// <summary>
	/// With field access, propOrder lists field names rather than element names, so renaming a
	/// field without updating this list breaks the binding.
	/// </summary>
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CreatePrescriptionAdministrativeInformationType", propOrder = new string[]
	{
		"prescriptionType",
		"prescriptionVersion",
		"referenceSourceVersion",
		"keyIdentifier"
	})]
	public class CreatePrescriptionAdministrativeInformationType : object
	{
		[XmlElement(name = "PrescriptionType", required = true)]
		protected internal string prescriptionType;

		[XmlElement(name = "PrescriptionVersion", required = true)]
		protected internal string prescriptionVersion;

		[XmlElement(name = "ReferenceSourceVersion", required = true)]
		protected internal string referenceSourceVersion;

		[XmlElement(name = "KeyIdentifier", required = true)]
		protected internal byte[] keyIdentifier;

		[LineNumberTable(39), MethodImpl(MethodImplOptions.NoInlining)]
		public CreatePrescriptionAdministrativeInformationType()
		{
		}

		public virtual void setKeyIdentifier(byte[] value)
		{
			// The setter stores the caller's array itself, not a copy, so later changes to that
			// array show up in what gets marshalled.
			this.keyIdentifier = value;
		}

		public virtual void setPrescriptionVersion(string value)
		{
			this.prescriptionVersion = value;
		}

		public virtual void setReferenceSourceVersion(string value)
		{
			this.referenceSourceVersion = value;
		}

		public virtual void setPrescriptionType(string value)
		{
			this.prescriptionType = value;
		}

		public virtual string getPrescriptionType()
		{
			return this.prescriptionType;
		}

		public virtual string getPrescriptionVersion()
		{
			return this.prescriptionVersion;
		}

		public virtual string getReferenceSourceVersion()
		{
			return this.referenceSourceVersion;
		}

		public virtual byte[] getKeyIdentifier()
		{
			return this.keyIdentifier;
		}
	}
}
