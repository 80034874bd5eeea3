using be.business.connector.common;
using be.business.connector.core.draratro.services;
using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.draratro.technicalconnector.service.kgss.domain;
using DocumentBuilderFactory = javax.xml.parsers.DocumentBuilderFactory;
using XPathConstants = javax.xml.xpath.XPathConstants;
using XPathFactory = javax.xml.xpath.XPathFactory;

namespace be.business.connector.common.module
{
	/// <summary>
	/// Root of the executor, patient and prescriber modules. It holds what every module needs to
	/// talk to the recipe service: the properties, the encryption utilities, the ETK helper and
	/// a symmetric key of its own (sent inside each request so the service can seal its answer
	/// with it). It seals requests for the recipe service, fetches keys from the key service and
	/// opens content sealed with them, and reads dates and versions out of KMEHR messages.
	/// </summary>
	public abstract class AbstractIntegrationModule : global::java.lang.Object
	{
		/// <summary>
		/// The status codes with which the services report success.
		/// </summary>
		public const string DRARATRO_SUCCESS_CODE_100 = "100";
		public const string DRARATRO_SUCCESS_CODE_200 = "200";

		private static readonly global::org.slf4j.Logger LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<AbstractIntegrationModule>.Value);

		private PropertyHandler propertyHandler;
		private EncryptionUtils encryptionUtils;
		private ETKHelper etkHelper;
		private global::javax.crypto.SecretKey symmKey;
		private Crypto crypto;

		/// <summary>
		/// Unseals what was sealed for us (notifications, feedback); set by initialisation or
		/// by unlocking a personal key.
		/// </summary>
		protected internal Crypto dataUnsealer;

		protected AbstractIntegrationModule()
		{
			init();
		}

		/// <summary>
		/// Sets the module up from the initialised configuration (ApplicationConfig.initialize):
		/// properties, encryption utilities, ETK helper, and a fresh symmetric key.
		/// </summary>
		protected internal virtual void init()
		{
			ApplicationConfig.getInstance().assertInitialized();
			propertyHandler = PropertyHandler.getInstance();
			encryptionUtils = EncryptionUtils.getInstance();
			etkHelper = new ETKHelper(propertyHandler, encryptionUtils);
			symmKey = encryptionUtils.generateSecretKey();
			crypto = new Crypto();
			dataUnsealer = crypto;
		}

		public virtual PropertyHandler getPropertyHandler()
		{
			return propertyHandler;
		}

		public virtual void setPropertyHandler(PropertyHandler propertyHandler)
		{
			this.propertyHandler = propertyHandler;
		}

		public virtual EncryptionUtils getEncryptionUtils()
		{
			return encryptionUtils;
		}

		public virtual ETKHelper getEtkHelper()
		{
			return etkHelper;
		}

		/// <summary>
		/// This module's symmetric key: requests carry it (encoded) and the service seals its
		/// answers with it, so answers are opened with the same key.
		/// </summary>
		public virtual global::javax.crypto.SecretKey getSymmKey()
		{
			return symmKey;
		}

		/// <summary>
		/// A new request id, "id" followed by a random UUID.
		/// </summary>
		public virtual string getId()
		{
			return "id" + global::java.util.UUID.randomUUID().toString();
		}

		/// <summary>
		/// The program id a request carries: "&lt;prefix&gt;-Recip-e-&lt;version&gt;", see
		/// AbstractRecipeClient.programId.
		/// </summary>
		protected internal static string programId(string defaultPrefix)
		{
			return global::be.business.connector.recipe.AbstractRecipeClient.programId(defaultPrefix);
		}

		/// <summary>
		/// Seals the request content for the given token (the recipe service's).
		/// </summary>
		public virtual byte[] sealRequest(EncryptionToken etk, byte[] content)
		{
			return crypto.seal(etk, content);
		}

		/// <summary>
		/// Asks the key service for the key with the given id, to be sealed for myEtk. When the
		/// property test_kgss_key is set, its value (a Base64 AES key) is used instead and the
		/// key service is not asked. Failures go to the error handler.
		/// </summary>
		public virtual KeyResult getKeyFromKgss(string keyId, byte[] myEtk)
		{
			if (getPropertyHandler().hasProperty("test_kgss_key"))
			{
				byte[] testKey = global::System.Convert.FromBase64String(getPropertyHandler().getProperty("test_kgss_key"));
				return new KeyResult(new global::javax.crypto.spec.SecretKeySpec(testKey, "AES"), keyId != null ? keyId : "test_kgss_key");
			}
			try
			{
				EncryptionToken kgssEtk = (EncryptionToken)getEtkHelper().getKGSS_ETK().get(0);
				return KgssServiceImpl.getInstance().retrieveKeyFromKgss(global::System.Text.Encoding.UTF8.GetBytes(keyId), myEtk, kgssEtk.getEncoded());
			}
			catch (global::System.Exception e)
			{
				Exceptionutils.errorHandler(e);
			}
			return null;
		}

		/// <summary>
		/// Opens content sealed "for unknown" with the given key from the key service.
		/// </summary>
		public virtual byte[] unsealPrescriptionForUnknown(KeyResult key, byte[] sealedContent)
		{
			return crypto.unsealForUnknown(key, sealedContent);
		}

		/// <summary>
		/// The plain prescription of a sealed executor result: opened with the key from the key
		/// service, then decompressed (prescriptions are compressed before they are sealed).
		/// </summary>
		protected internal virtual byte[] unsealWithSymKey(global::be.recipe.services.executor.GetPrescriptionForExecutorResultSealed sealedResult, KeyResult key, string requestorId, string requestorType)
		{
			return unsealPrescription(sealedResult.getRid(), sealedResult.getPrescription(), key, requestorId, requestorType);
		}

		/// <summary>
		/// The plain prescription of a sealed patient result, opened and decompressed as above.
		/// </summary>
		protected internal virtual byte[] unsealWithSymKey(global::be.recipe.services.patient.GetPrescriptionForPatientResultSealed sealedResult, KeyResult key, string requestorId, string requestorType)
		{
			return unsealPrescription(sealedResult.getRid(), sealedResult.getPrescription(), key, requestorId, requestorType);
		}

		private byte[] unsealPrescription(string rid, byte[] sealedPrescription, KeyResult key, string requestorId, string requestorType)
		{
			LOG.debug("Unsealing prescription " + rid + " for " + requestorType + " " + requestorId);
			return IOUtils.decompress(unsealPrescriptionForUnknown(key, sealedPrescription));
		}

		/// <summary>
		/// Opens a notification or feedback sealed for our own encryption token.
		/// </summary>
		protected internal virtual byte[] unsealNotiffeed(byte[] message)
		{
			if (message == null)
			{
				return null;
			}
			return (dataUnsealer != null ? dataUnsealer : crypto).unseal(message);
		}

		/// <summary>
		/// The expiration date written in the KMEHR prescription: the text of the first node the
		/// XPath of the property expirationdate.xpath selects, or null when none.
		/// </summary>
		public virtual string extractExpirationDateFromKmehr(byte[] prescription)
		{
			return evaluate(prescription, getPropertyHandler().getProperty("expirationdate.xpath"));
		}

		/// <summary>
		/// The reference source version of the KMEHR prescription: the text of the first node the
		/// XPath of the property referencesourceversion.xpath selects, or null when the property
		/// is not set or nothing matches.
		/// </summary>
		public static string extractReferenceSourceVersionFromKmehr(byte[] prescription)
		{
			PropertyHandler handler = PropertyHandler.getInstance();
			if (handler == null || !handler.hasProperty("referencesourceversion.xpath"))
			{
				return null;
			}
			return evaluate(prescription, handler.getProperty("referencesourceversion.xpath"));
		}

		/// <summary>
		/// Parses the KMEHR without namespaces and without fetching outside resources, as the
		/// prescriber's expiration date check does, and evaluates the XPath on it.
		/// </summary>
		private static string evaluate(byte[] kmehr, string xpath)
		{
			if (kmehr == null || xpath == null)
			{
				return null;
			}
			try
			{
				DocumentBuilderFactory factory = DocumentBuilderFactory.newInstance();
				factory.setNamespaceAware(false);
				factory.setFeature("http://xml.org/sax/features/external-general-entities", false);
				factory.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
				factory.setFeature("http://apache.org/xml/features/nonvalidating/load-external-dtd", false);
				global::org.w3c.dom.Document document = factory.newDocumentBuilder().parse(new global::java.io.ByteArrayInputStream(kmehr));
				global::org.w3c.dom.NodeList nodes = (global::org.w3c.dom.NodeList)XPathFactory.newInstance().newXPath().evaluate(xpath, document, XPathConstants.NODESET);
				return nodes.item(0) != null ? nodes.item(0).getTextContent() : null;
			}
			catch (global::System.Exception e)
			{
				Exceptionutils.errorHandler(e);
			}
			return null;
		}
	}
}
