namespace be.business.connector.core.utils
{
	using global::System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using IntegrationModuleException = be.business.connector.core.exceptions.IntegrationModuleException;

	/// <summary>
	/// A helper to process the STS response.
	/// </summary>
	public class STSHelper : global::java.lang.Object
	{
		/// <summary>
		/// Gets the NIHII out of the SAML assertion.
		/// </summary>
		///  <param name="element">The element. </param>
		///  <returns> if not found. </returns>
		/// <exception cref="be.business.connector.core.exceptions.IntegrationModuleException"> </exception>
		[LineNumberTable(new byte[] { 160, 79, 107, 113, 104, 113, 104, 162, 110, 104, 118, 151, 127, 4, 174, 127, 4, 174, 127, 4, 174, 127, 4, 174, 127, 4, 174, 127, 4, 174, 127, 4, 238, 34, 233, 97 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::System.String getNihii(global::org.w3c.dom.Element element)
		{
			// Only getNihii rejects a null element up front; getType and getNiss would fail on the
			// first lookup instead.
			global::org.apache.commons.lang.Validate.notNull(element, "element should not be null");
			// Matches Attribute elements in any namespace first; the explicit SAML 1.0 namespace
			// lookup below is reached only when the wildcard finds nothing.
			global::org.w3c.dom.NodeList nodes = element.getElementsByTagNameNS("*", "Attribute");
			if (nodes.getLength() == 0)
			{
				nodes = element.getElementsByTagNameNS("urn:oasis:names:tc:SAML:1.0:assertion", "Attribute");
				if (nodes.getLength() == 0)
					return null;
			}
			// The first attribute in document order whose name is one of the accepted NIHII names
			// and whose namespace passes verifyNameSpace wins; later matches are never read.
			for (int i = 0; i < nodes.getLength(); i++)
			{
				global::org.w3c.dom.Node node = nodes.item(i);
				// Every Attribute must carry both AttributeName and AttributeNamespace, otherwise
				// getNamedItem returns null and this line throws.
				global::System.String name = node.getAttributes().getNamedItem("AttributeName").getTextContent();
				global::System.String nameSpace = node.getAttributes().getNamedItem("AttributeNamespace").getTextContent();
				// Each profession is accepted under two name forms, with and without the extra
				// "nihii" segment, so both must stay listed.
				if (STSHelper.DOCTOR_NIHII_URI.Equals(name) || STSHelper.DOCTOR_NIHII_URI1.Equals(name))
				{
					if (verifyNameSpace(nameSpace))
					{
						// The value is trimmed because the text content of the Attribute node may
						// include surrounding whitespace from its AttributeValue child.
						return global::java.lang.String.instancehelper_trim(node.getTextContent());
					}
				}
				else if (STSHelper.HOSPITAL_NIHII_URI.Equals(name) || "urn:be:belvilio:draratro:1.0:hospital:nihii-number".Equals(name))
				{
					if (verifyNameSpace(nameSpace))
					{
						return global::java.lang.String.instancehelper_trim(node.getTextContent());
					}
				}
				else if (STSHelper.DENTIST_NIHII_URI.Equals(name) || STSHelper.DENTIST_NIHII_URI1.Equals(name))
				{
					if (verifyNameSpace(nameSpace))
					{
						return global::java.lang.String.instancehelper_trim(node.getTextContent());
					}
				}
				else if (STSHelper.MIDWIFE_NIHII_URI.Equals(name) || STSHelper.MIDWIFE_NIHII_URI1.Equals(name))
				{
					if (verifyNameSpace(nameSpace))
					{
						return global::java.lang.String.instancehelper_trim(node.getTextContent());
					}
				}
				else if (STSHelper.PHYSIOTHERAPIST_NIHII_URI.Equals(name) || STSHelper.PHYSIOTHERAPIST_NIHII_URI1.Equals(name))
				{
					if (verifyNameSpace(nameSpace))
					{
						return global::java.lang.String.instancehelper_trim(node.getTextContent());
					}
				}
				else if (STSHelper.NURSE_NIHII_URI.Equals(name) || STSHelper.NURSE_NIHII_URI1.Equals(name))
				{
					if (verifyNameSpace(nameSpace))
					{
						return global::java.lang.String.instancehelper_trim(node.getTextContent());
					}
				}
				else
				{
					// Attributes whose name matches no known profession are skipped; a known name
					// in a foreign namespace also falls through to the next attribute.
					if (!PHARMACIST_NIHII_URI.Equals(name) && !PHARMACIST_NIHII_URI1.Equals(name))
					{
						continue;
					}

					if (verifyNameSpace(nameSpace))
					{
						return global::java.lang.String.instancehelper_trim(node.getTextContent());
					}
				}
			}
			// The whole element is pretty-printed into the error label so the rejected assertion
			// can be inspected from the message.
			global::System.String reason = I18nHelper.getLabel("error.validation.saml.nihii.not.found", prettify(element));
			throw new IntegrationModuleException(reason);
		}

		/// <summary>
		/// Gets the type out of the SAML assertion.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns> if not found. </returns>
		/// <exception cref="be.business.connector.core.exceptions.IntegrationModuleException"> </exception>
		[LineNumberTable(new byte[] { 160, 146, 113, 104, 145, 104, 162, 110, 104, 118, 151, 127, 4, 173, 150, 166, 127, 4, 237, 49, 233, 82 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::System.String getType(global::org.w3c.dom.Element element)
		{
			// No null check here, unlike getNihii; a null element fails on this call.
			global::org.w3c.dom.NodeList nodes = element.getElementsByTagNameNS("*", "Attribute");
			if (nodes.getLength() == 0)
			{
				nodes = element.getElementsByTagNameNS("urn:oasis:names:tc:SAML:1.0:assertion", "Attribute");
				if (nodes.getLength() == 0)
					return null;
			}
			for (int i = 0; i < nodes.getLength(); i++)
			{
				global::org.w3c.dom.Node node = nodes.item(i);
				global::System.String name = node.getAttributes().getNamedItem("AttributeName").getTextContent();
				global::System.String nameSpace = node.getAttributes().getNamedItem("AttributeNamespace").getTextContent();
				// Only doctor, pharmacist and hospital names are mapped to a type; a token
				// carrying only another profession ends in the not-found exception.
				if (STSHelper.DOCTOR_NIHII_URI.Equals(name) || STSHelper.DOCTOR_NIHII_URI1.Equals(name))
				{
					if (verifyNameSpace(nameSpace))
					{
						// Doctors get Qualities.DOCTOR.toString() while hospitals get
						// Qualities.HOSPITAL.value(), so the two branches may produce differently
						// formatted strings.
						return Qualities.DOCTOR.toString();
					}
				}
				else
				{
					// Only the first pharmacist name form is recognised here, unlike getNihii,
					// which also accepts the second form; a pharmacist token using that form is
					// not typed.
					if (STSHelper.PHARMACIST_NIHII_URI.Equals(name) && verifyNameSpace(nameSpace))
						return "NIHII";
					if (STSHelper.HOSPITAL_NIHII_URI.Equals(name) || "urn:be:belvilio:draratro:1.0:hospital:nihii-number".Equals(name))
					{
						if (verifyNameSpace(nameSpace))
						{
							return Qualities.HOSPITAL.value();
						}
					}
				}
			}
			global::System.String reason = I18nHelper.getLabel("error.validation.saml.type.not.found");
			throw new IntegrationModuleException(reason);
		}

		/// <summary>
		/// Gets the conditions.
		/// </summary>
		/// <param name="stsResponse">The sts response.</param>
		/// <returns>The conditions.</returns>
		[LineNumberTable(161)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::org.w3c.dom.NodeList getConditions(global::org.w3c.dom.Element stsResponse)
		{
			return stsResponse.getElementsByTagNameNS("*", "Conditions");
		}

		/// <summary>
		/// Gets the not on or after conditions.
		/// </summary>
		/// <param name="stsResponse">The sts response.</param>
		/// <returns>The conditions.</returns>
		[LineNumberTable(new byte[] { 100, 118, 52 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::java.util.Calendar getNotOnOrAfterConditions(global::org.w3c.dom.Element stsResponse)
		{
			// Takes the first Conditions element only; a response without Conditions or without
			// NotOnOrAfter throws from item(0) or getNamedItem. The value is parsed as an
			// xsd:dateTime.
			return global::javax.xml.bind.DatatypeConverter.parseDate(stsResponse.getElementsByTagNameNS("*", "Conditions").item(0).getAttributes().getNamedItem("NotOnOrAfter").getTextContent());
		}

		/// <summary>
		/// Gets the attributes.
		/// </summary>
		/// <param name="stsResponse">The sts response.</param>
		/// <returns>The attributes.</returns>
		[LineNumberTable(new byte[] { 121, 127, 6, 39 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::org.w3c.dom.NodeList getAttributes(global::org.w3c.dom.Element stsResponse)
		{
			// Reads attributes of the first AttributeStatement only; with none present, item(0) is
			// null and the call throws.
			return ((global::org.w3c.dom.Element)stsResponse.getElementsByTagNameNS("*", "AttributeStatement").item(0)).getElementsByTagNameNS("*", "Attribute");
		}

		/// <summary>
		/// Verifies the name space.
		/// </summary>
		/// <param name="nameSpace">The name space. </param>
		/// <returns> False when namespace is not in the whiteList </returns>
		[LineNumberTable(256)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool verifyNameSpace(global::System.String nameSpace)
		{
			// An attribute is accepted only from the certified or the identification namespace;
			// the comparison is exact and case sensitive.
			return STSHelper.CERTIFIERD_NAME_SPACE.Equals(nameSpace) || STSHelper.INDENTIFICATION_NAME_SPACE.Equals(nameSpace);
		}

		/// <summary>
		/// Prettifies the specified document, for debugging purposes.
		/// </summary>
		/// <param name="document">The document.</param>
		/// <returns>The prettified XML.</returns>
		[LineNumberTable(new byte[] { 160, 125, 102, 108, 103, 112, 112, 112, 112, 112, 107, 109, 127, 5, 129 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::System.String prettify(global::org.w3c.dom.Element document)
		{
			try
			{
				global::javax.xml.transform.TransformerFactory factory = global::javax.xml.transform.TransformerFactory.newInstance();
				// Secure processing limits resource use of the transformation and is set before
				// the transformer is created so it applies to it.
				factory.setFeature("http://javax.xml.XMLConstants/feature/secure-processing", true);
				global::javax.xml.transform.Transformer transformer = factory.newTransformer();
				transformer.setOutputProperty("omit-xml-declaration", "no");
				transformer.setOutputProperty("method", "xml");
				transformer.setOutputProperty("indent", "yes");
				transformer.setOutputProperty("encoding", "UTF-8");
				// The indent amount uses the Xalan-specific output key; transformers that do not
				// know it ignore it.
				transformer.setOutputProperty("{http://xml.apache.org/xslt}indent-amount", "2");
				global::javax.xml.transform.stream.StreamResult result = new global::javax.xml.transform.stream.StreamResult(new global::java.io.StringWriter());
				transformer.transform(new global::javax.xml.transform.dom.DOMSource(document), result);
				return result.getWriter().ToString();
			}
			catch (global::System.Exception _)
			{
				// Any Java exception while serialising is swallowed so that building the error
				// message never hides the real not-found error; non-Java exceptions still
				// propagate.
				if (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(_, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null)
					throw;
			}
			// An empty string is returned when serialisation fails.
			return "";
		}

		/// <summary>
		/// Gets the status code.
		/// </summary>
		/// <param name="stsResponse">The sts response.</param>
		/// <returns>The status code.</returns>
		[LineNumberTable(new byte[] { 75, 127, 6, 39 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::System.String getStatusCode(global::org.w3c.dom.Element stsResponse)
		{
			// Throws if the response has no StatusCode element or it lacks a Value attribute;
			// callers compare the result against SAML_SUCCESS.
			return stsResponse.getElementsByTagNameNS("*", "StatusCode").item(0).getAttributes().getNamedItem("Value").getNodeValue();
		}

		/// <summary>
		/// Gets the status message.
		/// </summary>
		/// <param name="stsResponse">The sts response.</param>
		/// <returns>The status message.</returns>
		[LineNumberTable(new byte[] { 87, 127, 21, 97 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::System.String getStatusMessage(global::org.w3c.dom.Element stsResponse)
		{
			try
			{
				// A missing StatusMessage makes item(0) null, and the resulting exception is
				// turned into a null return.
				return stsResponse.getElementsByTagNameNS("*", "StatusMessage").item(0).getTextContent();
			}
			catch (global::System.Exception _)
			{
				if (global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(_, global::IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null)
					throw;
			}
			return null;
		}

		/// <summary>
		/// Gets the assertion out of the sts response.
		/// </summary>
		/// <param name="stsResponse">The sts response.</param>
		/// <returns>The assertion.</returns>
		[LineNumberTable(182)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::org.w3c.dom.Element getAssertion(global::org.w3c.dom.Element stsResponse)
		{
			// Returns null when the response contains no Assertion element.
			return (global::org.w3c.dom.Element)stsResponse.getElementsByTagNameNS("*", "Assertion").item(0);
		}

		/// <summary>
		///  Returns the NISS from the given element (a full SAML 1.1 Assertion or an AttributeStatement child,)
		///  or {@code null} if the stated element contains no attribute for patientSSIN.
		/// 
		/// </summary>
		/// <param name="element">a SAML 1.1 Assertion or AttributeStatement element
		/// </param>
		/// <returns> the patient's SSIN
		///  </returns>
		[LineNumberTable(new byte[] { 160, 182, 113, 104, 145, 104, 162, 110, 104, 118, 119, 116, 103, 238, 58, 233, 73 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::System.String getNiss(global::org.w3c.dom.Element element)
		{
			global::org.w3c.dom.NodeList nodes = element.getElementsByTagNameNS("*", "Attribute");
			if (nodes.getLength() == 0)
			{
				nodes = element.getElementsByTagNameNS("urn:oasis:names:tc:SAML:1.0:assertion", "Attribute");
				if (nodes.getLength() == 0)
					return null;
			}
			for (int i = 0; i < nodes.getLength(); i++)
			{
				global::org.w3c.dom.Node node = nodes.item(i);
				global::System.String name = node.getAttributes().getNamedItem("AttributeName").getTextContent();
				global::System.String nameSpace = node.getAttributes().getNamedItem("AttributeNamespace").getTextContent();
				// Unlike NIHII lookups, the patient number is only accepted from the
				// identification namespace, not the certified one.
				if ("urn:be:belvilio:person:ssin".Equals(name) && STSHelper.INDENTIFICATION_NAME_SPACE.Equals(nameSpace))
				{
					return global::java.lang.String.instancehelper_trim(node.getTextContent());
				}
			}
			// Returns null, not an exception, when no patient number attribute is present.
			return null;
		}

		/// <summary>
		/// Converts the STS response to an element.
		/// </summary>
		/// <param name="stsResponse">The sts response.</param>
		/// <returns>The response as element.</returns>
		/// <exception cref="IntegrationModuleException">When something goes wrong.</exception>
		[LineNumberTable(new byte[] { 160, 212, 102, 103, 102, 108, 103, 104, 109, 127, 3, 98 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::org.w3c.dom.Element convert(global::javax.xml.transform.Source stsResponse)
		{
			try
			{
				global::java.io.StringWriter writer = new global::java.io.StringWriter();
				global::javax.xml.transform.stream.StreamResult result = new global::javax.xml.transform.stream.StreamResult(writer);
				global::javax.xml.transform.TransformerFactory factory = global::javax.xml.transform.TransformerFactory.newInstance();
				factory.setFeature("http://javax.xml.XMLConstants/feature/secure-processing", true);
				global::javax.xml.transform.Transformer transformer = factory.newTransformer();
				// Serialises the source to text and reparses it, so the returned element is
				// detached from the original source.
				transformer.transform(stsResponse, result);
				global::System.String assertion = writer.getBuffer().ToString();
				return SAML10Converter.toElement(assertion);
			}
			catch (global::javax.xml.transform.TransformerException e)
			{
				throw new IntegrationModuleException(e);
			}
		}
		
		/// <summary>
		/// Constant AttributeNamespace. 
		/// </summary>
		private const string SAML_ATTRIBUTE_NAMESPACE = "AttributeNamespace";

		/// <summary>
		/// Constant AttributeName. 
		/// </summary>
		private const string SAML_ATTRIBUTE_NAME = "AttributeName";

		/// <summary>
		/// The conditions node.
		/// </summary>
		 public const string SAML_CONDITIONS = "Conditions";

		/// <summary>
		/// The not on or after attribute.
		/// </summary>
		 public const string SAML_NOTONORAFTER = "NotOnOrAfter";

		/// <summary>
		/// The success message.
		/// </summary>
		 public const string SAML_SUCCESS = "samlp:Success";

		/// <summary>
		/// The status element.
		/// </summary>
		 public const string SAML_STATUSCODE = "StatusCode";

		/// <summary>
		/// The status message.
		/// </summary>
		 public const string SAML_STATUSMESSAGE = "StatusMessage";

		/// <summary>
		/// The value attribute.
		/// </summary>
		 public const string SAML_VALUE = "Value";

		/// <summary>
		/// The assertion element.
		/// </summary>
		 public const string SAML_ASSERTION = "Assertion";

		/// <summary>
		/// The attributestatement element.
		/// </summary>
		 public const string SAML_ATTRIBUTESTATEMENT = "AttributeStatement";

		/// <summary>
		/// The attribute element.
		/// </summary>
		 private const string SAML_ATTRIBUTE = "Attribute";
		 /// <summary>
		/// Constant ASSERTION_URI. 
		/// </summary>
		private const string ASSERTION_URI = "urn:oasis:names:tc:SAML:1.0:assertion";

		/// <summary>
		/// Constant PHARMACIST_NIHII_URI. 
		/// </summary>
		private const string PHARMACIST_NIHII_URI = "urn:be:belvilio:draratro:1.0:pharmacy:nihii-number";

		/// <summary>
		/// Constant PHARMACIST_NIHII_URI1. 
		/// </summary>
		private const string PHARMACIST_NIHII_URI1 = "urn:be:belvilio:draratro:1.0:nihii:pharmacy:nihii-number";

		/// <summary>
		/// Constant MIDWIFE_NIHII_URI. 
		/// </summary>
		private const string MIDWIFE_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:midwife:nihii11";

		/// <summary>
		/// Constant MIDWIFE_NIHII_URI1. 
		/// </summary>
		private const string MIDWIFE_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:midwife:nihii11";

		/// <summary>
		/// Constant PHYSIOTHERAPIST_NIHII_URI. 
		/// </summary>
		private const string PHYSIOTHERAPIST_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:physiotherapist:nihii11";

		/// <summary>
		/// Constant PHYSIOTHERAPIST_NIHII_URI1. 
		/// </summary>
		private const string PHYSIOTHERAPIST_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:physiotherapist:nihii11";

		/// <summary>
		/// Constant NURSE_NIHII_URI. 
		/// </summary>
		private const string NURSE_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:nurse:nihii11";

		/// <summary>
		/// Constant NURSE_NIHII_URI1. 
		/// </summary>
		private const string NURSE_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:nurse:nihii11";

		/// <summary>
		/// Constant DENTIST_NIHII_URI. 
		/// </summary>
		private const string DENTIST_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:dentist:nihii11";

		/// <summary>
		/// Constant DENTIST_NIHII_URI1. 
		/// </summary>
		private const string DENTIST_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:dentist:nihii11";

		/// <summary>
		/// Constant INDENTIFICATION_NAME_SPACE. 
		/// </summary>
		private const string INDENTIFICATION_NAME_SPACE = "urn:be:belvilio:identification-namespace";

		/// <summary>
		/// Constant CERTIFIERD_NAME_SPACE. 
		/// </summary>
		private const string CERTIFIERD_NAME_SPACE = "urn:be:belvilio:certified-namespace:draratro";

		/// <summary>
		/// Constant DOCTOR_NIHII_URI. 
		/// </summary>
		private const string DOCTOR_NIHII_URI = "urn:be:belvilio:person:ssin:draratro:1.0:doctor:nihii11";

		/// <summary>
		/// Constant DOCTOR_NIHII_URI1. 
		/// </summary>
		private const string DOCTOR_NIHII_URI1 = "urn:be:belvilio:person:ssin:draratro:1.0:nihii:doctor:nihii11";

		/// <summary>
		/// Constant HOSPITAL_NIHII_URI. 
		/// </summary>
		private const string HOSPITAL_NIHII_URI = "urn:be:belvilio:draratro:1.0:certificateholder:hospital:nihii-number";

		/// <summary>
		/// Constant HOSPITAL_NIHII_URI1. 
		/// </summary>
		private const string HOSPITAL_NIHII_URI1 = "urn:be:belvilio:draratro:1.0:hospital:nihii-number";

		[LineNumberTable(new byte[] { 159, 186, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private STSHelper()
		{
		}
	}
}
