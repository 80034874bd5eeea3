/*
 * Holds a single optional message string and exposes it through a setter and a getter. The empty
 * propOrder imposes no element order, and the message field carries no annotation, so JAXB falls
 * back to default field mapping.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="RejectReservation", propOrder=(new global::System.String[] { }))
	, global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class RejectReservation : global::java.lang.Object
	{
		protected internal global::System.String message;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(41)]
		public RejectReservation()
		{
		}
		
		public virtual void setMessage(global::System.String value)
		{
			message = value;
		}
		
		public virtual global::System.String getMessage()
		{
			return message;
		}
	}
}
