using be.business.connector.core.exceptions;
using be.business.connector.core.utils;

namespace be.business.connector.recipe.utils
{
	/// <summary>
	/// Checks the content a module is about to send: a KMEHR prescription must be well-formed XML
	/// and, when the properties name an XSD for it (kmehr.&lt;prescription type&gt;.xsd, else
	/// kmehr.xsd), valid against it; notifications and feedback must not be empty and, when
	/// notification.xsd or feedback.xsd is set, be valid against that XSD. Every problem found
	/// is reported together in one IntegrationModuleValidationException.
	/// </summary>
	public class KmehrHelper : global::java.lang.Object
	{
		private readonly PropertyHandler propertyHandler;

		public KmehrHelper()
			: this(PropertyHandler.getInstance())
		{
		}

		public KmehrHelper(PropertyHandler propertyHandler)
		{
			this.propertyHandler = propertyHandler;
		}

		public virtual void assertValidKmehrPrescription(byte[] prescription, string prescriptionType)
		{
			global::java.util.List errors = new global::java.util.ArrayList();
			if (prescription == null || prescription.Length == 0)
			{
				errors.add(I18nHelper.getLabel("error.xml.invalid"));
			}
			else
			{
				string xsd = getProperty("kmehr." + prescriptionType + ".xsd");
				validate(prescription, xsd != null ? xsd : getProperty("kmehr.xsd"), errors);
			}
			throwIfInvalid(errors);
		}

		public virtual void assertValidNotification(byte[] notification)
		{
			assertValidMessage(notification, "notification.xsd", "error.validation.notification");
		}

		public virtual void assertValidFeedback(byte[] feedback)
		{
			assertValidMessage(feedback, "feedback.xsd", "error.validation.feedback");
		}

		private void assertValidMessage(byte[] message, string xsdKey, string emptyLabel)
		{
			global::java.util.List errors = new global::java.util.ArrayList();
			if (message == null || message.Length == 0)
			{
				errors.add(I18nHelper.getLabel(emptyLabel));
			}
			else
			{
				string xsd = getProperty(xsdKey);
				if (xsd != null)
				{
					validate(message, xsd, errors);
				}
			}
			throwIfInvalid(errors);
		}

		private static void throwIfInvalid(global::java.util.List errors)
		{
			if (!errors.isEmpty())
			{
				throw new IntegrationModuleValidationException(I18nHelper.getLabel("error.xml.invalid"), errors);
			}
		}

		/// <summary>
		/// Reads the whole document, against the XSD file when one is given, and adds one line
		/// per problem to errors. DTDs are refused, so no outside content is fetched.
		/// </summary>
		private static void validate(byte[] xml, string xsdPath, global::java.util.List errors)
		{
			global::System.Xml.XmlReaderSettings settings = new global::System.Xml.XmlReaderSettings();
			settings.DtdProcessing = global::System.Xml.DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			if (xsdPath != null)
			{
				try
				{
					settings.Schemas.Add(null, xsdPath);
				}
				catch (global::System.Exception e)
				{
					errors.add("XSD " + xsdPath + ": " + e.Message);
					return;
				}
				settings.ValidationType = global::System.Xml.ValidationType.Schema;
				settings.ValidationEventHandler += (sender, args) => errors.add("line " + args.Exception.LineNumber + ": " + args.Message);
			}
			try
			{
				using (global::System.Xml.XmlReader reader = global::System.Xml.XmlReader.Create(new global::System.IO.MemoryStream(xml), settings))
				{
					while (reader.Read())
					{
					}
				}
			}
			catch (global::System.Xml.XmlException e)
			{
				errors.add("line " + e.LineNumber + ": " + e.Message);
			}
		}

		private string getProperty(string key)
		{
			PropertyHandler handler = propertyHandler != null ? propertyHandler : PropertyHandler.getInstance();
			if (handler == null || !handler.hasProperty(key))
			{
				return null;
			}
			string value = handler.getProperty(key);
			return string.IsNullOrWhiteSpace(value) ? null : value;
		}
	}
}
