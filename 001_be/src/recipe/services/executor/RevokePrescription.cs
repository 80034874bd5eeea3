/*
 * Carries an opaque sealed byte array together with the ProgramIdentification and Mguid strings,
 * bound by JAXB field access in that order. The class does not inspect or unseal the bytes. Each
 * accessor reads or writes one field independently, with no required order of calls.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="revokePrescription", propOrder=(new global::System.String[] { "revokePrescriptionParamSealed", "programIdentification", "mguid" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class RevokePrescription : global::java.lang.Object
	{
		// The capitalized element names differ from the field names. Changing a name attribute
		// changes the XML, while renaming a field does not.
		[global::javax.xml.bind.annotation.XmlElementAttribute(name="RevokePrescriptionParamSealed", required=true)]
		protected internal byte[] revokePrescriptionParamSealed;
		[global::javax.xml.bind.annotation.XmlElementAttribute(name="ProgramIdentification", required=true)]
		protected internal global::System.String programIdentification;
		// Marked required like the other two elements, but the class does not enforce it, and an
		// unset field stays null.
		[global::javax.xml.bind.annotation.XmlElementAttribute(name="Mguid", required=true)]
		protected internal global::System.String mguid;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(46)]
		public RevokePrescription()
		{
		}
		
		public virtual void setRevokePrescriptionParamSealed(byte[] value)
		{
			revokePrescriptionParamSealed = value;
		}
		
		public virtual void setProgramIdentification(global::System.String value)
		{
			programIdentification = value;
		}
		
		public virtual void setMguid(global::System.String value)
		{
			mguid = value;
		}
		
		public virtual global::System.String getMguid()
		{
			return mguid;
		}
		
		public virtual byte[] getRevokePrescriptionParamSealed()
		{
			return revokePrescriptionParamSealed;
		}
		
		public virtual global::System.String getProgramIdentification()
		{
			return programIdentification;
		}
	}
}
