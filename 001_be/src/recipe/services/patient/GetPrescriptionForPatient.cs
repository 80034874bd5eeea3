/*
 * Request body for fetching one prescription for a patient. It carries a required sealed byte
 * parameter, an optional flag that turns off the patient insurability check, and required
 * ProgramIdentification and Mguid strings. The XML element names begin with a capital letter
 * through their name entries, while the fields keep lower-case names. The propOrder list fixes the
 * order of the elements.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "getPrescriptionForPatient", "propOrder", new object[] { (byte)91, "getPrescriptionForPatientParamSealed", "disablePatientInsurabilityCheckParam", "programIdentification", "mguid" } })]
	[XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient" })]
	public class GetPrescriptionForPatient : java.lang.Object
	{
		// Opaque byte payload: nothing here reads or checks its content, and the same array is
		// stored and returned.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "GetPrescriptionForPatientParamSealed", "required", true })]
		protected internal byte[] getPrescriptionForPatientParamSealed;

		// A boxed Boolean, so null leaves the element out and the flag is only sent when it has
		// been set.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "DisablePatientInsurabilityCheckParam" })]
		protected internal java.lang.Boolean disablePatientInsurabilityCheckParam;

		// Required, like Mguid, yet the setters accept null without complaint.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
		protected internal string programIdentification;

		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
		protected internal string mguid;

		[LineNumberTable((ushort) 48)]
		public GetPrescriptionForPatient()
		{
		}

		public virtual void setGetPrescriptionForPatientParamSealed(byte[] value)
		{
			this.getPrescriptionForPatientParamSealed = value;
		}

		public virtual void setProgramIdentification(string value)
		{
			this.programIdentification = value;
		}

		public virtual void setMguid(string value)
		{
			this.mguid = value;
		}

		public virtual byte[] getGetPrescriptionForPatientParamSealed()
		{
			return this.getPrescriptionForPatientParamSealed;
		}

		// Both this accessor and getDisablePatientInsurabilityCheckParam read the same field.
		public virtual java.lang.Boolean isDisablePatientInsurabilityCheckParam()
		{
			return this.disablePatientInsurabilityCheckParam;
		}

		public virtual void setDisablePatientInsurabilityCheckParam(java.lang.Boolean value)
		{
			this.disablePatientInsurabilityCheckParam = value;
		}

		public virtual string getProgramIdentification()
		{
			return this.programIdentification;
		}

		public virtual string getMguid()
		{
			return this.mguid;
		}

		public virtual java.lang.Boolean getDisablePatientInsurabilityCheckParam()
		{
			return this.disablePatientInsurabilityCheckParam;
		}
	}
}
