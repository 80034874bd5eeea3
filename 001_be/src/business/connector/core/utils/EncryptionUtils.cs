using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.draratro.technicalconnector.service.sts.security;
using be.draratro.technicalconnector.session;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// The encryption set-up of the application, one per process (made by
	/// ApplicationConfig.initialize): symmetric keys for the answers of the recipe service, the
	/// keys we unseal with (the session's encryption keys, or a personal or system keystore
	/// when one is unlocked or configured), and the certificates of the current and the previous
	/// system keystore.
	/// </summary>
	public class EncryptionUtils : global::java.lang.Object
	{
		private static readonly global::org.slf4j.Logger LOG = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<EncryptionUtils>.Value);

		private static EncryptionUtils instance;

		private readonly PropertyHandler propertyHandler;

		private string systemKeystorePassword;
		private string systemKeystorePath;
		private string systemKeystoreDirectory;
		private string systemKeystoreRiziv;
		private string oldSystemKeystorePassword;
		private string oldSystemKeystorePath;
		private string oldSystemKeystoreDirectory;
		private string oldSystemKeystoreRiziv;

		/// <summary>
		/// The personal encryption credential unlocked by unlockPersonalKey, or null.
		/// </summary>
		private Credential personalCredential;

		/// <summary>
		/// Empty trigger of the class initialisation.
		/// </summary>
		public static void ensureInitialized()
		{
		}

		/// <summary>
		/// Makes this the process's instance, returned by getInstance from now on, unless an
		/// instance over the same properties exists already: that one is kept, with its keystores
		/// and unlocked key. The technical connector is given the properties (endpoints,
		/// keystores) of a new instance.
		/// </summary>
		public EncryptionUtils(PropertyHandler propertyHandler)
		{
			this.propertyHandler = propertyHandler;
			if (instance != null && instance.propertyHandler == propertyHandler)
			{
				return;
			}
			instance = this;
			if (propertyHandler != null)
			{
				global::be.draratro.technicalconnector.config.ConfigFactory.setConfigProperties(propertyHandler.getProperties());
			}
		}

		/// <summary>
		/// The instance made last, or null before ApplicationConfig.initialize.
		/// </summary>
		public static EncryptionUtils getInstance()
		{
			return instance;
		}

		/// <summary>
		/// Opens data the recipe service sealed with the symmetric key we sent it.
		/// </summary>
		public static byte[] unsealWithSymmKey(global::java.security.Key symmKey, byte[] sealedData)
		{
			return DataUnsealer.unsealWithSymmKey(symmKey.getEncoded(), sealedData);
		}

		/// <summary>
		/// A new random AES key.
		/// </summary>
		public virtual global::javax.crypto.SecretKey generateSecretKey()
		{
			global::javax.crypto.KeyGenerator generator = global::javax.crypto.KeyGenerator.getInstance("AES");
			lock (generator)
			{
				return generator.generateKey();
			}
		}

		/// <summary>
		/// Sealing needs only the recipients' tokens, so this is a plain sealer.
		/// </summary>
		public virtual Crypto initSealing()
		{
			return new Crypto();
		}

		/// <summary>
		/// An unsealer over our decryption keys: the unlocked personal key, else the system
		/// keystore when one is configured, else the current session's encryption keys.
		/// </summary>
		public virtual Crypto initUnsealing()
		{
			Credential credential = personalCredential != null ? personalCredential : loadSystemCredential(systemKeystoreDirectory, systemKeystorePath, systemKeystorePassword);
			if (credential == null)
			{
				return new Crypto();
			}
			global::java.util.Map keys = new global::java.util.HashMap();
			keys.put("encryption", credential);
			return new Crypto(keys);
		}

		/// <summary>
		/// Opens the personal encryption keystore of the person (by NISS or NIHII) with the
		/// password, so that initUnsealing unseals with it: the connector's encryption keystore
		/// of that person (property sessionmanager.encryption.keystore, else
		/// encryption-&lt;id&gt;.ks in the folder sessionmanager.keystore.dir).
		/// </summary>
		public virtual void unlockPersonalKey(string id, string password)
		{
			global::be.draratro.technicalconnector.config.ConfigValidator config = global::be.draratro.technicalconnector.config.ConfigFactory.getConfigValidator();
			string path = config.getProperty("sessionmanager.encryption.keystore");
			if (string.IsNullOrEmpty(path))
			{
				string directory = config.getProperty("sessionmanager.keystore.dir", global::System.IO.Path.Combine(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.LocalApplicationData), "draratro-connector"));
				path = global::System.IO.Path.Combine(directory, "encryption-" + id + ".ks");
			}
			try
			{
				personalCredential = Credential.load(path, password);
			}
			catch (global::System.Exception e)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.personal.key.unlock", new object[] { id }), e);
			}
		}

		/// <summary>
		/// Checks that what is sealed for the token can be unsealed with our keys (see
		/// initUnsealing), by sealing a random probe for it and opening it again.
		/// </summary>
		public virtual void verifyDecryption(EncryptionToken etk)
		{
			byte[] probe = new byte[32];
			new global::System.Random().NextBytes(probe);
			byte[] opened = null;
			try
			{
				opened = initUnsealing().unseal(DataSealer.seal(etk, probe));
			}
			catch (global::System.Exception e)
			{
				LOG.error("Decryption check failed", e);
			}
			if (opened == null || !global::System.Linq.Enumerable.SequenceEqual(opened, probe))
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.decryption.verification"));
			}
		}

		/// <summary>
		/// The certificate of the system keystore, or of the session's holder-of-key credential
		/// when no system keystore is configured; null when there is neither.
		/// </summary>
		public virtual global::java.security.cert.X509Certificate getCertificate()
		{
			Credential credential = loadSystemCredential(systemKeystoreDirectory, systemKeystorePath, systemKeystorePassword);
			if (credential == null)
			{
				SessionItem session = Session.getInstance().getSession();
				credential = session != null ? session.getHolderOfKeyCredential() : null;
			}
			return credential != null ? toX509(credential.getCertificate()) : null;
		}

		/// <summary>
		/// The certificate of the previous system keystore, or null when none is configured.
		/// </summary>
		public virtual global::java.security.cert.X509Certificate getOldCertificate()
		{
			Credential credential = loadSystemCredential(oldSystemKeystoreDirectory, oldSystemKeystorePath, oldSystemKeystorePassword);
			return credential != null ? toX509(credential.getCertificate()) : null;
		}

		private static global::java.security.cert.X509Certificate toX509(global::System.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
		{
			return (global::java.security.cert.X509Certificate)global::java.security.cert.CertificateFactory.getInstance("X.509").generateCertificate(new global::java.io.ByteArrayInputStream(certificate.RawData));
		}

		/// <summary>
		/// The credential of a system keystore (its path taken in its directory when that is
		/// set), or null when no path is configured.
		/// </summary>
		private static Credential loadSystemCredential(string directory, string path, string password)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}
			string file = string.IsNullOrEmpty(directory) ? path : global::System.IO.Path.Combine(directory, path);
			try
			{
				return Credential.load(file, password);
			}
			catch (global::System.Exception e)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.technical"), e);
			}
		}

		public virtual void setSystemKeystorePassword(string systemKeystorePassword)
		{
			this.systemKeystorePassword = systemKeystorePassword;
		}

		public virtual void setSystemKeystorePath(string systemKeystorePath)
		{
			this.systemKeystorePath = systemKeystorePath;
		}

		public virtual void setSystemKeystoreDirectory(string systemKeystoreDirectory)
		{
			this.systemKeystoreDirectory = systemKeystoreDirectory;
		}

		/// <summary>
		/// The NIHII (RIZIV number) the system keystore belongs to.
		/// </summary>
		public virtual void setSystemKeystoreRiziv(string systemKeystoreRiziv)
		{
			this.systemKeystoreRiziv = systemKeystoreRiziv;
		}

		public virtual void setOldSystemKeystorePassword(string oldSystemKeystorePassword)
		{
			this.oldSystemKeystorePassword = oldSystemKeystorePassword;
		}

		public virtual void setOldSystemKeystorePath(string oldSystemKeystorePath)
		{
			this.oldSystemKeystorePath = oldSystemKeystorePath;
		}

		public virtual void setOldSystemKeystoreDirectory(string oldSystemKeystoreDirectory)
		{
			this.oldSystemKeystoreDirectory = oldSystemKeystoreDirectory;
		}

		public virtual void setOldSystemKeystoreRiziv(string oldSystemKeystoreRiziv)
		{
			this.oldSystemKeystoreRiziv = oldSystemKeystoreRiziv;
		}
	}
}
