/*
 * Describes the outcome for one rid: the rid, its PrescriptionStatus and an optional statusUpdater
 * string, marshalled in that order. Instances are plain holders that a caller fills through
 * setters and places in the list returned by PutRidsInProcessResult.getItem.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="putRidsInProcessResultItem", propOrder=(new global::System.String[] { "rid", "prescriptionStatus", "statusUpdater" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(@namespace="http://services.recipe.be/executor")]
	public class PutRidsInProcessResultItem : global::java.lang.Object
	{
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
		protected internal global::System.String rid;
		// The status is an enum-typed field but is declared as schema type string, so its constant
		// text appears in the XML.
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true), global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="string")]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;
		// Not marked required; when unset, the element is left out and the field reads back as
		// null.
		protected internal global::System.String statusUpdater;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(48)]
		public PutRidsInProcessResultItem()
		{
		}
		
		public virtual void setRid(global::System.String value)
		{
			rid = value;
		}
		
		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}
		
		public virtual void setStatusUpdater(global::System.String value)
		{
			statusUpdater = value;
		}
		
		public virtual global::System.String getRid()
		{
			return rid;
		}
		
		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}
		
		public virtual global::System.String getStatusUpdater()
		{
			return statusUpdater;
		}
	}
}
