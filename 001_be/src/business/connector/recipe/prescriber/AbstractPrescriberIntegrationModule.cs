/*
 * Adapts the prescriber side of the Recipe service to the shared integration-module base. The
 * constructor builds one chain of prescription services, and listing, vision updates and reads all
 * go through that chain. Status helpers turn failed responses into IntegrationModuleException with
 * a message in the user's language. Sealing helpers marshal request objects to XML and encrypt
 * them for the Recipe token or with a KGSS key, and KGSS keys are cached per patient. Validation
 * helpers check batches of prescription DTOs and KMEHR payloads, gathering every problem before
 * throwing. setPersonalPassword must succeed before anything that needs the unsealer it sets.
 */
namespace be.business.connector.recipe.prescriber
{
	using SessionItem = be.draratro.technicalconnector.session.SessionItem;
	using DatatypeConfigurationException = javax.xml.datatype.DatatypeConfigurationException;
	using StringUtils = org.apache.commons.lang3.StringUtils;
	using Validate = org.apache.commons.lang3.Validate;
	using Profiled = org.perf4j.aop.ProfiledAttribute;
	using Logger = org.slf4j.Logger;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using CollectionUtils = org.apache.commons.collections.CollectionUtils;
	using AbstractIntegrationModule = be.business.connector.common.module.AbstractIntegrationModule;
	using StandaloneRequestorProvider = be.business.connector.common.StandaloneRequestorProvider;
	using IntegrationModuleException = be.business.connector.core.exceptions.IntegrationModuleException;
	using I18nHelper = be.business.connector.core.utils.I18nHelper;
	using MarshallerHelper = be.business.connector.core.utils.MarshallerHelper;
	using PropertyHandler = be.business.connector.core.utils.PropertyHandler;
	using KmehrHelper = be.business.connector.recipe.utils.KmehrHelper;
	using LocalisedString = be.recipe.services.core.LocalisedString;
	using ByteArrayInputStream = java.io.ByteArrayInputStream;
	using IOException = java.io.IOException;
	using DocumentBuilder = javax.xml.parsers.DocumentBuilder;
	using DocumentBuilderFactory = javax.xml.parsers.DocumentBuilderFactory;
	using ParserConfigurationException = javax.xml.parsers.ParserConfigurationException;
	using XPath = javax.xml.xpath.XPath;
	using XPathConstants = javax.xml.xpath.XPathConstants;
	using XPathExpressionException = javax.xml.xpath.XPathExpressionException;
	using XPathFactory = javax.xml.xpath.XPathFactory;
	using Document = org.w3c.dom.Document;
	using NodeList = org.w3c.dom.NodeList;
	using SAXException = org.xml.sax.SAXException;

	/// <summary>
	/// Implements the three prescriber command interfaces by passing calls to target. Subclasses
	/// inherit the caches, the KGSS service and the sealing and validation helpers.
	/// </summary>
	public abstract class AbstractPrescriberIntegrationModule : AbstractIntegrationModule, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.GetPrescription.Command
	{
		private static Logger LOG = LoggerFactory.getLogger(typeof(AbstractPrescriberIntegrationModule));
		private readonly java.util.Map prescriptionCache = new java.util.HashMap();
		private readonly KmehrHelper kmehrHelper = new KmehrHelper();

		/// <summary>
		/// Maps a patient id to the KGSS key first issued for that patient. Entries are only added,
		/// never removed, so a key lasts as long as this module. HashMap also accepts a null
		/// patient id as a key.
		/// </summary>
		protected internal java.util.Map keyCache = new java.util.HashMap();

		/// <summary>
		/// Protected and non-final, so subclasses can put in another KgssService in place of the
		/// shared instance.
		/// </summary>
		protected internal be.business.connector.core.draratro.services.KgssService kgssService = be.business.connector.core.draratro.services.KgssServiceImpl.getInstance();
		private be.business.connector.core.technical.connector.utils.Crypto crypto;
		private be.business.connector.common.draratro.DraratroCipher cipher;
		private be.business.connector.common.draratro.DraratroKeyRegistry keyRegistry;
		protected internal be.recipe.api.PrescriptionContent.Factory prescriptionContentFactory;
		/// <summary>
		/// Outermost service of the chain built in the constructor; list, update and get call it
		/// directly.
		/// </summary>
		public readonly be.recipe.api.prescriber.PrescriptionService.Ciphering.Simplified target;

		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Builds the crypto helpers and the service chain. If construction fails, target stays
		/// unset and no module is returned.
		/// </summary>
		public AbstractPrescriberIntegrationModule()
		{
			try
			{
				PropertyHandler handler = PropertyHandler.getInstance();
				cipher = new be.business.connector.common.draratro.DraratroCipher();
				keyRegistry = new be.business.connector.common.draratro.DraratroKeyRegistry();
				crypto = new be.business.connector.core.technical.connector.utils.Crypto();
				// The registry is refreshed from the properties before it is handed to the content
				// factory on the next line.
				keyRegistry.refresh(handler);
				prescriptionContentFactory = new be.recipe.api.PrescriptionContent.Factory(new be.recipe.api.crypto.Message.Factory(cipher, new be.recipe.common.JAXBTimestampingContext()), keyRegistry);

				// The layers, outermost first: prefetching, then ciphering with
				// prescriptionContentFactory, then routing, then the raw RecipePrescriberClient. A
				// request passes inward through each layer, and the response comes back out the
				// same way.
				target = new be.recipe.api.PrefetchingPrescriptionService(new be.recipe.api.CipheringPrescriptionService(new RoutingPrescriptionService(new RecipePrescriberClient(handler), null, null), prescriptionContentFactory));
				LOG.info("*************** Prescriber System module init correctly *******************");
			}
			catch (DatatypeConfigurationException e)
			{
				// Rethrown unchecked, so a caller gets a RuntimeException with the original as its
				// cause, not a half-built module.
				throw new java.lang.RuntimeException(e);
			}
		}

		/// <summary>
		/// Passes the same text as both constructor arguments.
		/// </summary>
		private static be.business.connector.core.exceptions.IntegrationModuleValidationException validationException(string message)
		{
			return new be.business.connector.core.exceptions.IntegrationModuleValidationException(message, message);
		}

		/// <returns> the last valid expiration date from the messages of the status </returns>
		private static string extractLastValidExpirationDate(java.util.List messages)
		{
			// Only the first message whose language is exactly "EN" is used; the match is
			// case-sensitive.
			foreach (LocalisedString message in messages)
			{
				if (java.lang.String.instancehelper_equals(message.getLang().value(), "EN"))
				{
					// Takes the characters from index 51 up to, but not including, 61: ten
					// characters. For a value of the form "YYYY-MM-DD", those ten characters would
					// be the date.
					return java.lang.String.instancehelper_substring(message.getValue(), 51, 61);
				}
			}

			// Reached when no English message exists, including when the list is empty.
			string msg = "Expected to be able to extract the last valid expiration date from the english message!";
			throw new java.lang.IllegalStateException(msg);
		}

		/// <summary>
		/// A response counts as successful when its status code equals either of the two success
		/// constants; any other code is logged and thrown.
		/// </summary>
		public virtual void checkStatus(be.belvilio.draratro.commons.protocol.v1.ResponseType response)
		{
			if (!DRARATRO_SUCCESS_CODE_100.Equals(response.getStatus().getCode()) && !DRARATRO_SUCCESS_CODE_200.Equals(response.getStatus().getCode()))
			{
				LOG.error("Error Status received : " + response.getStatus().getCode());
				throw new IntegrationModuleException(getLocalisedMsg(response.getStatus()));
			}
		}

		/// <summary>
		/// Picks the message to show in three steps. First, a message whose language matches the
		/// user locale, ignoring case. If none matches, the first message. If there are no
		/// messages, the raw status code. Example: locale "fr" with messages [EN, NL] returns the
		/// EN text.
		/// </summary>
		private string getLocalisedMsg(be.belvilio.draratro.commons.core.v1.StatusType status)
		{
			string lang = IntegrationModuleException.getUserLocale();
			foreach (be.belvilio.draratro.commons.core.v1.LocalisedString message in status.getMessages())
			{
				if (message.getLang() != null && java.lang.String.instancehelper_equalsIgnoreCase(lang, message.getLang().value()))
				{
					return message.getValue();
				}
			}
			if (!status.getMessages().isEmpty())
			{
				return ((be.belvilio.draratro.commons.core.v1.LocalisedString)status.getMessages().get(0)).getValue();
			}
			return status.getCode();
		}

		/// <summary>
		/// Same success check as the overload above. This version also lets certain message codes
		/// raise a validation exception first, and it attaches the response to the generic
		/// exception.
		/// </summary>
		public virtual void checkStatus(be.recipe.services.core.ResponseType response)
		{
			if (!DRARATRO_SUCCESS_CODE_100.Equals(response.getStatus().getCode()) && !DRARATRO_SUCCESS_CODE_200.Equals(response.getStatus().getCode()))
			{
				LOG.error("Error Status received : " + response.getStatus().getCode());
				// The consumer runs only when a message code is present. If it throws, that
				// validation exception replaces the generic one on the next line.
				java8.util.Optional.ofNullable(response.getStatus().getMessageCode()).ifPresent(new ConsumerAnonymousInnerClass(this, response));
				throw new IntegrationModuleException(getLocalisedMsg(response.getStatus()), response);
			}
		}

		/// <summary>
		/// Holds the response so accept can read its status messages when it builds the
		/// expiration-date label.
		/// </summary>
		private class ConsumerAnonymousInnerClass : java8.util.function.Consumer
		{
			private readonly AbstractPrescriberIntegrationModule outerInstance;

			private be.recipe.services.core.ResponseType response;

			public ConsumerAnonymousInnerClass(AbstractPrescriberIntegrationModule outerInstance, be.recipe.services.core.ResponseType response)
			{
				this.outerInstance = outerInstance;
				this.response = response;
			}

			public virtual void accept(string t)
			{
				// For this code, the label is filled with the date cut from the English status
				// message. If no English message exists, an IllegalStateException is thrown
				// instead.
				if (java.lang.String.instancehelper_equals(t, "error.validation.expirationdate2"))
				{
					throw validationException(I18nHelper.getLabel(t, extractLastValidExpirationDate(this.response.getStatus().getMessages())));
				}
				if (java.lang.String.instancehelper_equals(t, "error.validation.expirationdate3"))
				{
					// Any other message code returns normally, so the generic
					// IntegrationModuleException is thrown.
					throw validationException(I18nHelper.getLabel(t));
				}
			}

			/// <summary>
			/// Untyped Consumer entry point. It casts to string, so a non-string value fails the
			/// cast.
			/// </summary>
			public virtual void accept(object t)
			{
				accept((string)t);
			}
		}

		/// <summary>
		/// Same three-step choice as the other getLocalisedMsg overload, applied to the Recipe core
		/// status types.
		/// </summary>
		private string getLocalisedMsg(be.recipe.services.core.StatusType status)
		{
			string lang = IntegrationModuleException.getUserLocale();
			foreach (LocalisedString message in status.getMessages())
			{
				if (message.getLang() != null && java.lang.String.instancehelper_equalsIgnoreCase(lang, message.getLang().value()))
				{
					return message.getValue();
				}
			}
			if (!status.getMessages().isEmpty())
			{
				return ((LocalisedString)status.getMessages().get(0)).getValue();
			}
			return status.getCode();
		}

		[Profiled(logFailuresSeparately=true, tag="0.PrescriberIntegrationModule#getNewKeyFromKgss")]
		protected internal virtual be.draratro.technicalconnector.service.kgss.domain.KeyResult getNewKeyFromKgss(string prescriptionType, string prescriberId, string executorId, string patientId, byte[] myEtk)
		{
			// When the "test_kgss_key" property exists, KGSS is not contacted. The key comes from
			// getKeyFromKgss with null arguments.
			if (getPropertyHandler().hasProperty("test_kgss_key"))
			{
				return getKeyFromKgss((string)null, (byte[])null);
			}
			// Uses only the first KGSS encryption token returned by the helper.
			be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken kgssCertificate = (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getKGSS_ETK().get(0);
			// The access list is read from every property matching the
			// "kgss.createPrescription.ACL." prefix plus the prescription type. For example, type
			// "P0" reads the properties under "kgss.createPrescription.ACL.P0".
			java.util.List aclEntities = getPropertyHandler().getMatchingProperties("kgss.createPrescription.ACL." + prescriptionType);
			try
			{
				return kgssService.retrieveNewKey(kgssCertificate.getEncoded(), aclEntities, prescriberId, executorId, patientId, myEtk);
			}
			catch (System.Exception e)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(e);
			}
			// Reached only if errorHandler returns instead of throwing; callers then get null.
			return null;
		}

		/// <summary>
		/// Narrows the result to PlainText. A target that returns another Prescription subtype
		/// makes this cast fail.
		/// </summary>
		public virtual be.recipe.api.Prescription.PlainText get(be.recipe.api.prescriber.GetPrescription request)
		{
			return (be.recipe.api.Prescription.PlainText)target.get(request);
		}

		/// <summary>
		/// Explicit interface implementation that sends callers of the Command interface to the
		/// public get above.
		/// </summary>
		be.recipe.api.Prescription be.recipe.api.prescriber.GetPrescription.Command.get(be.recipe.api.prescriber.GetPrescription request)
		{
			return get(request);
		}

		protected internal virtual be.belvilio.draratro.commons.core.v1.IdentifierType createIdentifierType(string id, string type)
		{
			be.belvilio.draratro.commons.core.v1.IdentifierType identifierType = new be.belvilio.draratro.commons.core.v1.IdentifierType();
			identifierType.setId(id);
			identifierType.setType(type);
			return identifierType;
		}

		/// <summary>
		/// Unlocks the personal key and prepares unsealing. Call this before any method that needs
		/// dataUnsealer.
		/// </summary>
		public virtual void setPersonalPassword(string personalPassword)
		{
			SessionItem session = be.draratro.technicalconnector.session.Session.getInstance().getSession();
			// Checks the session before its SAML assertion is read below.
			be.business.connector.core.utils.SessionValidator.assertValidSession(session);
			try
			{
				string niss = be.business.connector.core.utils.STSHelper.getNiss(session.getSAMLToken().getAssertion());
				string nihii = be.business.connector.core.utils.STSHelper.getNihii(session.getSAMLToken().getAssertion());
				be.business.connector.core.utils.EncryptionUtils encryptionUtils = be.business.connector.core.utils.EncryptionUtils.getInstance();
				// The personal key is unlocked with the NISS when it is not blank; otherwise the
				// NIHII is used.
				encryptionUtils.unlockPersonalKey(StringUtils.isNotBlank(niss) ? niss : nihii, personalPassword);
				// The unsealer is stored before the decryption check below. If that check throws,
				// the field keeps the new value.
				this.dataUnsealer = encryptionUtils.initUnsealing();
				// Tokens are looked up with the identifier type from getIdentifierType and the
				// requestor id, and only the first one is verified.
				java.util.List etks = getEtkHelper().getEtks(getIdentifierType(), StandaloneRequestorProvider.getRequestorIdInformation());
				encryptionUtils.verifyDecryption((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)etks.get(0));
			}
			catch (java.lang.Exception e)
			{
				// Every failure in the steps above, including unlock and verification, comes back
				// as IntegrationModuleException.
				throw new IntegrationModuleException(e);
			}
		}

		/// <returns> key from the cache if it is found, otherwise return KGSS key </returns>
		public virtual be.draratro.technicalconnector.service.kgss.domain.KeyResult getNewKey(string patientId, string prescriptionType)
		{
			// A hit returns the cached key no matter which prescriptionType is passed now; the
			// type only matters on the first call for a patient.
			if (keyCache.containsKey(patientId))
			{
				return (be.draratro.technicalconnector.service.kgss.domain.KeyResult)keyCache.get(patientId);
			}
			else
			{
				// Asks KGSS for a key with the requestor as prescriber, no executor, and the first
				// system token as this side's token.
				be.draratro.technicalconnector.service.kgss.domain.KeyResult newKeyFromKgss = getNewKeyFromKgss(prescriptionType, StandaloneRequestorProvider.getRequestorIdInformation(), null, patientId, ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getSystemETK().get(0)).getEncoded());
				// The result is cached even when it is null, so later calls for this patient
				// return null without asking KGSS again.
				keyCache.put(patientId, newKeyFromKgss);
				return newKeyFromKgss;
			}
		}

		[Profiled(logFailuresSeparately=true, tag="0.PrescriberIntegrationModule#sealPrescriptionForUnknown")]
		public virtual byte[] sealPrescriptionForUnknown(be.draratro.technicalconnector.service.kgss.domain.KeyResult key, byte[] messageToProtect)
		{
			// Seals with the symmetric key and its id from the KGSS result, so any holder of that
			// key id can unseal the message.
			return crypto.seal(messageToProtect, key.getSecretKey(), key.getKeyId());
		}

		[Profiled(logFailuresSeparately=true, tag="0.PrescriberIntegrationModule#unsealFeedback")]
		protected internal virtual byte[] unsealFeedback(byte[] message)
		{
			return unsealNotiffeed(message);
		}

		[Profiled(logFailuresSeparately=true, tag="0.PrescriberIntegrationModule#sealNotification")]
		protected internal virtual byte[] sealNotification(be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken encryptionToken, byte[] message)
		{
			// Seals for one recipient given by its encryption token, not with a shared KGSS key.
			return crypto.seal(encryptionToken, message);
		}

		/// <summary>
		/// Marshals the value to XML with a MarshallerHelper bound to the given class, then seals
		/// the bytes for the first Recipe token through sealRequest.
		/// </summary>
		private byte[] sealForRecipe<T>(T value, java.lang.Class type)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(java.lang.Object), type);
			be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken recipeETK = (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getRecipe_ETK().get(0);
			return sealRequest(recipeETK, marshallerHelper.toXMLByteArray(value));
		}

		private byte[] marshall<T>(T value, java.lang.Class type)
		{
			MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(java.lang.Object), type);
			return marshallerHelper.toXMLByteArray(value);
		}

		/// <summary>
		/// Each getSealedData overload only picks the JAXB class for sealForRecipe; all of them
		/// seal for the Recipe token.
		/// </summary>
		protected internal virtual byte[] getSealedData(be.recipe.services.prescriber.ValidationPropertiesParam validationPropertiesParam)
		{
			return sealForRecipe(validationPropertiesParam, typeof(be.recipe.services.prescriber.ValidationPropertiesParam));
		}

		protected internal virtual byte[] getSealedData(be.recipe.services.prescriber.ListRidsHistoryParam listRidHistoryParam)
		{
			return sealForRecipe(listRidHistoryParam, typeof(be.recipe.services.prescriber.ListRidsHistoryParam));
		}

		protected internal virtual byte[] getSealedData(be.recipe.services.prescriber.GetPrescriptionStatusParam request)
		{
			return sealForRecipe(request, typeof(be.recipe.services.prescriber.GetPrescriptionStatusParam));
		}

		protected internal virtual byte[] getSealedData(be.recipe.services.prescriber.PutVisionParam putVisionParam)
		{
			return sealForRecipe(putVisionParam, typeof(be.recipe.services.prescriber.PutVisionParam));
		}

		protected internal virtual byte[] getSealedData(be.recipe.services.prescriber.ListOpenRidsParam listOpenRidsParam)
		{
			return sealForRecipe(listOpenRidsParam, typeof(be.recipe.services.prescriber.ListOpenRidsParam));
		}

		/// <summary>
		/// Protected accessor, so subclasses can supply another KmehrHelper to validateKmehr.
		/// </summary>
		protected internal virtual KmehrHelper getKmehrHelper()
		{
			return kmehrHelper;
		}

		/// <summary>
		/// Adds to errorMessages instead of throwing, so validateKmehr can report these problems
		/// together with schema errors.
		/// </summary>
		private void validateExpirationDateFromKmehr(byte[] prescription, java.util.List errorMessages, string expirationDateFromRequest)
		{
			try
			{
				DocumentBuilderFactory docBuilderFactory = DocumentBuilderFactory.newInstance();
				// The parser is not namespace-aware, so the XPath in "expirationdate.xpath" must
				// match element names without namespace prefixes.
				docBuilderFactory.setNamespaceAware(false);
				// External general entities, external parameter entities and external DTD loading
				// are all turned off, so parsing reads only the given bytes.
				docBuilderFactory.setFeature("http://xml.org/sax/features/external-general-entities", false);
				docBuilderFactory.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
				docBuilderFactory.setFeature("http://apache.org/xml/features/nonvalidating/load-external-dtd", false);
				DocumentBuilder builder = docBuilderFactory.newDocumentBuilder();
				Document document = builder.parse(new ByteArrayInputStream(prescription));

				PropertyHandler instance = PropertyHandler.getInstance();
				XPath xPath = XPathFactory.newInstance().newXPath();
				string xpath = instance.getProperty("expirationdate.xpath");
				NodeList kmehrExpirationDateNode = (NodeList)xPath.evaluate(xpath, document, XPathConstants.NODESET);
				// Only the first matching node is compared; any further matches are ignored.
				if (kmehrExpirationDateNode.item(0) != null)
				{
					string expirationDateFromKmehr = kmehrExpirationDateNode.item(0).getTextContent();
					// The comparison is exact text equality. For example, "2024-01-05" against
					// "2024-1-5" counts as different.
					if (!java.lang.String.instancehelper_contentEquals(expirationDateFromKmehr, expirationDateFromRequest))
					{
						errorMessages.add(I18nHelper.getLabel("error.validation.expirationdate.different.message", expirationDateFromRequest, expirationDateFromKmehr));
					}
				}
				else
				{
					errorMessages.add(I18nHelper.getLabel("error.validation.expirationdate.kmehr"));
				}
			}
			catch (XPathExpressionException e)
			{
				// Each parsing or XPath failure goes to errorHandler and adds no entry to
				// errorMessages.
				be.business.connector.core.utils.Exceptionutils.errorHandler(e);
			}
			catch (ParserConfigurationException e)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(e);
			}
			catch (SAXException e)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(e);
			}
			catch (IOException e)
			{
				be.business.connector.core.utils.Exceptionutils.errorHandler(e);
			}
		}

		/// <summary>
		/// Checks a batch before creation. It must be non-null, non-empty, hold at most 30 items
		/// and have no repeated sequence number.
		/// </summary>
		protected internal virtual void validateCreatePrescriptionDTOs(java.util.List dtos)
		{
			try
			{
				// Both Validate failures are caught below and reported with one shared "list empty
				// or null" label.
				Validate.notNull(dtos);
				Validate.notEmpty(dtos);
			}
			catch (java.lang.Exception)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.validation.list.empty.or.null"));
			}
			// A list of 31 DTOs is rejected here; a list of 30 passes.
			if (dtos.size() > 30)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.validation.too.many.items"));
			}
			java.util.List numbers = new java.util.ArrayList();
			// Throws on the first repeat. For sequence numbers [1, 2, 1], the check fails at the
			// third DTO.
			foreach (be.business.connector.recipe.prescriber.dto.CreatePrescriptionDTO dto in dtos)
			{
				if (numbers.contains(java.lang.Integer.valueOf(dto.getSequenceNumber())))
				{
					throw new IntegrationModuleException(I18nHelper.getLabel("error.validation.duplicate.sequencenumbers"));
				}
				numbers.add(java.lang.Integer.valueOf(dto.getSequenceNumber()));
			}
		}

		[Profiled(logFailuresSeparately=true, tag="0.PrescriberIntegrationModuleV4Impl#validateKmehr", logger="org.perf4j.TimingLogger_Common")]
		public virtual void validateKmehr(byte[] prescription, string prescriptionType, string expirationDateFromRequest)
		{
			// Errors from the schema check and the expiration-date check are gathered here, so one
			// exception reports them all.
			java.util.List errorMessages = new java.util.ArrayList();
			try
			{
				getKmehrHelper().assertValidKmehrPrescription(prescription, prescriptionType);
			}
			catch (be.business.connector.core.exceptions.IntegrationModuleValidationException e)
			{
				// Schema errors are kept in place of the exception, so the date check still runs.
				errorMessages.addAll(e.getValidationErrors());
			}

			// the expiration date from the request has to match the expiration date in the kmehr message
			validateExpirationDateFromKmehr(prescription, errorMessages, expirationDateFromRequest);
			// Each gathered error is logged at info level before the single validation exception
			// is thrown.
			if (CollectionUtils.isNotEmpty(errorMessages))
			{
				LOG.info("******************************************************");
				foreach (string error in errorMessages)
				{
					LOG.info("Errors found in the kmehr:" + error);
				}
				LOG.info("******************************************************");
				throw new be.business.connector.core.exceptions.IntegrationModuleValidationException(I18nHelper.getLabel("error.xml.invalid"), errorMessages);
			}
		}

		/// <summary>
		/// Wraps the given bytes as they are; the caller is expected to pass content that is
		/// already sealed.
		/// </summary>
		[Profiled(logFailuresSeparately=true, tag="0.PrescriberIntegrationModuleV4Impl#createSecuredContentType", logger="org.perf4j.TimingLogger_Common")]
		public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType createSecuredContentType(byte[] content)
		{
			be.belvilio.draratro.recipe.core.v4.SecuredContentType securedContent = new be.belvilio.draratro.recipe.core.v4.SecuredContentType();
			securedContent.setSecuredContent(content);
			return securedContent;
		}

		/// <summary>
		/// Sessions of type "HOSPITAL" map to amg, and every other type, including null, maps to
		/// ame. setPersonalPassword uses the result to choose which tokens to verify.
		/// </summary>
		private be.business.connector.core.domain.KgssIdentifierType getIdentifierType()
		{
			string hospital = be.business.connector.core.utils.STSHelper.getType(be.draratro.technicalconnector.session.Session.getInstance().getSession().getSAMLToken().getAssertion());
			return java.lang.String.instancehelper_equals(hospital, "HOSPITAL") ? be.business.connector.core.domain.KgssIdentifierType.amg : be.business.connector.core.domain.KgssIdentifierType.ame;
		}

		/// <summary>
		/// Goes through the whole target chain; ciphering and prefetching are done by the wrapping
		/// services, not here.
		/// </summary>
		public virtual be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
		{
			return target.list(request);
		}

		/// <summary>
		/// Passes the request to target and returns nothing. Failures appear only as exceptions
		/// thrown by the chain.
		/// </summary>
		public virtual void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request)
		{
			target.update(request);
		}

	}

}
