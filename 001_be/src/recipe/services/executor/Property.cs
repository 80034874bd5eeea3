/*
 * Represents one key/value entry inside Properties, mapped by field access to the elements key,
 * value and valuebase64 in that order. Only key is marked required. A caller may set a text value,
 * a binary value or both, and the class does not check which is present.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="property", propOrder=(new global::System.String[] { "key", "value", "valuebase64" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class Property : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
		protected internal global::System.String key;
		protected internal global::System.String value;
		// Holds raw bytes; the base64 form exists only in the marshalled XML.
		protected internal byte[] valuebase64;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(48)]
		public Property()
		{
		}
		
		public virtual void setKey(global::System.String value)
		{
			key = value;
		}
		
		public virtual void setValue(global::System.String value)
		{
			this.value = value;
		}
		
		public virtual global::System.String getKey()
		{
			return key;
		}
		
		public virtual global::System.String getValue()
		{
			return value;
		}
		
		public virtual byte[] getValuebase64()
		{
			return valuebase64;
		}
		
		public virtual void setValuebase64(byte[] value)
		{
			valuebase64 = value;
		}
	}
}
