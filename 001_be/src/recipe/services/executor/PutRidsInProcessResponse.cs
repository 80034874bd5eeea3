/*
 * Holds a single sealed result byte array that is marshalled as the required element
 * PutRidsInProcessResultSealed. The class only stores and returns the array reference; it does not
 * unseal or interpret the bytes.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="putRidsInProcessResponse", propOrder=(new global::System.String[] { "putRidsInProcessResultSealed" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class PutRidsInProcessResponse : global::java.lang.Object
	{
		// The element name is capitalized and differs from the field name, so the name attribute
		// alone fixes the wire form.
		[global::javax.xml.bind.annotation.XmlElementAttribute(name="PutRidsInProcessResultSealed", required=true)]
		protected internal byte[] putRidsInProcessResultSealed;
		public virtual byte[] getPutRidsInProcessResultSealed()
		{
			return putRidsInProcessResultSealed;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(42)]
		public PutRidsInProcessResponse()
		{
		}
		
		public virtual void setPutRidsInProcessResultSealed(byte[] value)
		{
			putRidsInProcessResultSealed = value;
		}
	}
}
