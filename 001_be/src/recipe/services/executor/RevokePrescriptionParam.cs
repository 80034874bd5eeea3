/*
 * Extends ExecutorRequest with a single rid, a reason string and a symmKey byte array, marshalled
 * in that order and all marked required. The accessors store and return the values unchanged. The
 * reason is free text, unrelated to the ReasonBreakTheGlass enum, and the symmKey bytes travel as
 * base64 in XML.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="revokePrescriptionParam", propOrder=(new global::System.String[] { "rid", "reason", "symmKey" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class RevokePrescriptionParam : global::be.recipe.services.executor.ExecutorRequest
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
		protected internal global::System.String rid;
		// Plain text with no enumeration, so the class does no checking on its content.
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
		protected internal global::System.String reason;
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
		protected internal byte[] symmKey;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(46)]
		public RevokePrescriptionParam()
		{
		}
		
		public virtual void setRid(global::System.String value)
		{
			rid = value;
		}
		
		public virtual void setReason(global::System.String value)
		{
			reason = value;
		}
		
		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}
		
		public virtual global::System.String getRid()
		{
			return rid;
		}
		
		public virtual global::System.String getReason()
		{
			return reason;
		}
		
		// Returns the stored array itself, so changes the caller makes to it also change this
		// object's contents.
		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
