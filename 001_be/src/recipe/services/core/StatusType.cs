/*
 * Holds the status block carried inside a response: a required code, an optional validation
 * report, a message code, a list of localised messages, the status updater and the prescription
 * status. JAXB binds the fields directly and writes the elements in the propOrder sequence. The
 * message list is created lazily and has no setter, so callers fill it through the list that
 * getMessages returns.
 */
using System;
using IKVM.Attributes;
using java.util;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "StatusType", propOrder = new string[]
	{
		"code", 
		"validationReport", 
		"messageCode", 
		"messages", 
		"statusUpdater", 
		"prescriptionStatus"
	})]
	public class StatusType : Object
	{
		// required = true makes code a mandatory element in the schema binding.
		[XmlElement(required = true)]
		protected internal string code;

		// The element name is capitalised as "ValidationReport", unlike the field name.
		[XmlElement(name = "ValidationReport")]
		protected internal ValidationReport validationReport;

		protected internal string messageCode;

		// No setter exists, so this list is changed only through the instance that getMessages
		// returns.
		[Signature("Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;")]
		protected internal List messages;

		protected internal string statusUpdater;

		protected internal string prescriptionStatus;

		public virtual string getCode()
		{
			return code;
		}

		public virtual string getStatusUpdater()
		{
			return statusUpdater;
		}

		public virtual string getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual string getMessageCode()
		{
			return messageCode;
		}

		[Signature("()Ljava/util/List<Lbe/recipe/services/core/LocalisedString;>;")]
		public virtual List getMessages()
		{
			// Unmarshalling input that has no messages leaves the field null. Creating and storing
			// the list here returns an empty list, and any additions to it stay on this object.
			if (messages == null)
			{
				messages = new ArrayList();
			}
			return messages;
		}

		public virtual ValidationReport getValidationReport()
		{
			return validationReport;
		}

		public StatusType()
		{
		}

		public virtual void setCode(string value)
		{
			code = value;
		}

		public virtual void setValidationReport(ValidationReport value)
		{
			validationReport = value;
		}

		public virtual void setMessageCode(string value)
		{
			messageCode = value;
		}

		public virtual void setStatusUpdater(string value)
		{
			statusUpdater = value;
		}

		public virtual void setPrescriptionStatus(string value)
		{
			prescriptionStatus = value;
		}
	}
}
