/*
 * Carries two version strings as XML elements, in the order prescriptionVersion then
 * referenceSourceVersion, as propOrder fixes it. Binding goes through the fields, so the accessors
 * below only read and write them, with no validation.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.core.v4
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "PrescriberPutVisionInformationType", propOrder = new string[]
	{
		"prescriptionVersion",
		"referenceSourceVersion"
	})]
	public class PrescriberPutVisionInformationType : object
	{
		// The field is required only in the XML mapping, and nothing here stops a null:
		// setPrescriptionVersion accepts it like any other value.
		[XmlElement(name = "PrescriptionVersion", required = true)]
		protected internal string prescriptionVersion;

		[XmlElement(name = "ReferenceSourceVersion", required = true)]
		protected internal string referenceSourceVersion;

		[LineNumberTable(35), MethodImpl(MethodImplOptions.NoInlining)]
		public PrescriberPutVisionInformationType()
		{
		}

		public virtual string getPrescriptionVersion()
		{
			return this.prescriptionVersion;
		}

		public virtual void setPrescriptionVersion(string value)
		{
			this.prescriptionVersion = value;
		}

		public virtual string getReferenceSourceVersion()
		{
			return this.referenceSourceVersion;
		}

		public virtual void setReferenceSourceVersion(string value)
		{
			this.referenceSourceVersion = value;
		}
	}
}
