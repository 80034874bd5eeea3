/*
 * Holds one prescription record that JAXB maps to and from the XML element
 * prescriptionWithSecurityToken in the executor namespace. JAXB reads and writes the fields
 * directly because of field access, and it emits child elements in the propOrder sequence; id is
 * written as an attribute instead. Callers fill and read the record only through plain getters and
 * setters, which do no copying, validation or conversion. Byte arrays, ID objects and the
 * Properties object are therefore shared by reference between this object and its caller.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.executor
{
	
	
	/// <summary>
	/// JAXB expects every field mapped as an element to appear in propOrder, so adding a field
	/// means listing it here too. The id field is an attribute and stays out of the list.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlTypeAttribute(name="", propOrder=(new global::System.String[] { "creationDate", "rid", "feedbackRequested", "encryptionKeyId", "prescriptionSealed", "prescriptionType", "patientId", "prescriberId", "securityToken", "properties" })), global::javax.xml.bind.annotation.XmlRootElementAttribute(name="prescriptionWithSecurityToken", @namespace="http://services.recipe.be/executor")]
	public class PrescriptionWithSecurityToken : global::java.lang.Object
	{
		// The Calendar is written through CalendarAdapter as an xs:dateTime string. The element is
		// declared as String because the adapter's text form, not the Calendar, goes on the wire.
		[global::javax.xml.bind.annotation.XmlElementAttribute(type=typeof(global::System.String)), global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::be.recipe.common.util.CalendarAdapter)), global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name="dateTime")]
		protected internal global::java.util.Calendar creationDate;
		// Only rid is marked required. Any other element missing from the XML leaves its field
		// null after unmarshalling.
		[global::javax.xml.bind.annotation.XmlElementAttribute(required=true)]
		protected internal global::System.String rid;
		// A boxed Boolean lets an absent element stay null, which is distinct from false.
		protected internal global::java.lang.Boolean feedbackRequested;
		protected internal global::System.String encryptionKeyId;
		// JAXB carries byte arrays as base64 text in XML. This class holds only the raw bytes.
		protected internal byte[] prescriptionSealed;
		protected internal global::System.String prescriptionType;
		protected internal global::be.recipe.services.executor.ID patientId;
		protected internal global::be.recipe.services.executor.ID prescriberId;
		protected internal byte[] securityToken;
		protected internal global::be.recipe.services.executor.Properties properties;
		// Written as the XML attribute id on the root element, not as a child element.
		[global::javax.xml.bind.annotation.XmlAttributeAttribute(name="id")]
		protected internal global::System.String id;
		public virtual byte[] getPrescriptionSealed()
		{
			return prescriptionSealed;
		}
		public virtual global::be.recipe.services.executor.ID getPatientId()
		{
			return patientId;
		}
		public virtual global::be.recipe.services.executor.ID getPrescriberId()
		{
			return prescriberId;
		}
		public virtual byte[] getSecurityToken()
		{
			return securityToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(66)]
		public PrescriptionWithSecurityToken()
		{
		}
		public virtual void setPrescriptionSealed(byte[] value)
		{
			prescriptionSealed = value;
		}
		
		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}
		
		public virtual void setCreationDate(global::java.util.Calendar value)
		{
			creationDate = value;
		}
		
		public virtual global::System.String getRid()
		{
			return rid;
		}
		
		public virtual void setRid(global::System.String value)
		{
			rid = value;
		}
		
		// Returns the boxed value. Callers that unbox it must handle null when the element was
		// absent.
		public virtual global::java.lang.Boolean isFeedbackRequested()
		{
			return feedbackRequested;
		}
		
		public virtual void setFeedbackRequested(global::java.lang.Boolean value)
		{
			feedbackRequested = value;
		}
		
		public virtual global::System.String getEncryptionKeyId()
		{
			return encryptionKeyId;
		}
		
		public virtual void setEncryptionKeyId(global::System.String value)
		{
			encryptionKeyId = value;
		}
		
		public virtual global::System.String getPrescriptionType()
		{
			return prescriptionType;
		}
		
		public virtual void setPrescriptionType(global::System.String value)
		{
			prescriptionType = value;
		}
		
		public virtual void setPatientId(global::be.recipe.services.executor.ID value)
		{
			patientId = value;
		}
		
		public virtual void setPrescriberId(global::be.recipe.services.executor.ID value)
		{
			prescriberId = value;
		}
		
		public virtual void setSecurityToken(byte[] value)
		{
			securityToken = value;
		}
		
		public virtual global::be.recipe.services.executor.Properties getProperties()
		{
			return properties;
		}
		
		public virtual void setProperties(global::be.recipe.services.executor.Properties value)
		{
			properties = value;
		}
		
		public virtual global::System.String getId()
		{
			return id;
		}
		
		public virtual void setId(global::System.String value)
		{
			id = value;
		}
		
		// Reads the same field as isFeedbackRequested, so both accessors always return the same
		// result.
		public virtual global::java.lang.Boolean getFeedbackRequested()
		{
			return feedbackRequested;
		}
	}
}
