/*
 * Carries an opaque sealed byte array together with the ProgramIdentification and Mguid strings,
 * bound by JAXB field access in that order. The class does not inspect, unseal or validate the
 * bytes. Each field is set and read through its own accessor, and none of the accessors depend on
 * each other or on call order.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="putRidsInProcess", propOrder=(new global::System.String[] { "putRidsInProcessParamSealed", "programIdentification", "mguid" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class PutRidsInProcess : global::java.lang.Object
	{
		// The capitalized element names differ from the field names. Changing a name attribute
		// changes the wire format, while renaming a field does not.
		[global::javax.xml.bind.annotation.XmlElementAttribute(name="PutRidsInProcessParamSealed", required=true)]
		protected internal byte[] putRidsInProcessParamSealed;
		// All three elements are marked required. Nothing in the class enforces this, so a field
		// that was never set stays null.
		[global::javax.xml.bind.annotation.XmlElementAttribute(name="ProgramIdentification", required=true)]
		protected internal global::System.String programIdentification;
		[global::javax.xml.bind.annotation.XmlElementAttribute(name="Mguid", required=true)]
		protected internal global::System.String mguid;
		public virtual global::System.String getMguid()
		{
			return mguid;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(46)]
		public PutRidsInProcess()
		{
		}
		
		public virtual void setPutRidsInProcessParamSealed(byte[] value)
		{
			putRidsInProcessParamSealed = value;
		}
		
		public virtual void setProgramIdentification(global::System.String value)
		{
			programIdentification = value;
		}
		
		public virtual void setMguid(global::System.String value)
		{
			mguid = value;
		}
		
		public virtual byte[] getPutRidsInProcessParamSealed()
		{
			return putRidsInProcessParamSealed;
		}
		
		public virtual global::System.String getProgramIdentification()
		{
			return programIdentification;
		}
	}
}
