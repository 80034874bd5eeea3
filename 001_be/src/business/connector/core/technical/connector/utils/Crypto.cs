using be.belvilio.draratro.etee.crypto.encrypt;
using be.draratro.technicalconnector.service.kgss.domain;
using be.draratro.technicalconnector.session;

namespace be.business.connector.core.technical.connector.utils
{
	/// <summary>
	/// The connector's end-to-end encryption for the integration modules: seals data for the
	/// encryption token (ETK) of one or more recipients, unseals data sealed for us with our
	/// private encryption keys, and seals or unseals data "for unknown" recipients with a shared
	/// (KGSS) secret key. The work itself is done by the technical connector's DataSealer and
	/// DataUnsealer.
	/// </summary>
	public class Crypto : global::java.lang.Object
	{
		/// <summary>
		/// The private keys this instance unseals with (alias to key); null means the keys of the
		/// current session's encryption credential, read at each unseal.
		/// </summary>
		private readonly global::java.util.Map privateKeys;

		public Crypto()
		{
		}

		/// <summary>
		/// An instance that unseals with the given private keys (alias to key) instead of the
		/// session's.
		/// </summary>
		public Crypto(global::java.util.Map privateKeys)
		{
			this.privateKeys = privateKeys;
		}

		/// <summary>
		/// Seals the data so that only the holder of the token's private key can read it.
		/// </summary>
		public virtual byte[] seal(EncryptionToken recipient, byte[] data)
		{
			return DataSealer.seal(recipient, data);
		}

		/// <summary>
		/// Seals the data once for all the given tokens; any one of their holders can read it.
		/// </summary>
		public virtual byte[] seal(global::java.util.List recipients, byte[] data)
		{
			return DataSealer.seal(recipients, data);
		}

		/// <summary>
		/// Seals the data with a shared secret key, named by its key id so that a reader can ask
		/// the key service for the same key.
		/// </summary>
		public virtual byte[] seal(byte[] data, global::javax.crypto.SecretKey key, string keyId)
		{
			return DataSealer.sealWithKey(key, keyId, data);
		}

		/// <summary>
		/// Unseals data sealed with a shared secret key (see seal(byte[], SecretKey, string)).
		/// </summary>
		public virtual byte[] unseal(global::javax.crypto.SecretKey key, byte[] sealedData)
		{
			return DataUnsealer.unsealWithKey(key, sealedData);
		}

		/// <summary>
		/// Unseals data sealed "for unknown" with the key the key service returned.
		/// </summary>
		public virtual byte[] unsealForUnknown(KeyResult key, byte[] sealedData)
		{
			return DataUnsealer.unsealWithKey(key.getSecretKey(), sealedData);
		}

		/// <summary>
		/// Unseals data sealed for our encryption token, with this instance's private keys or
		/// those of the current session.
		/// </summary>
		public virtual byte[] unseal(byte[] sealedData)
		{
			return DataUnsealer.unseal(getPrivateKeys(), sealedData).getContentAsByte();
		}

		private global::java.util.Map getPrivateKeys()
		{
			if (privateKeys != null)
			{
				return privateKeys;
			}
			SessionItem session = Session.getInstance().getSession();
			be.business.connector.core.utils.SessionValidator.assertValidSession(session);
			return session.getEncryptionPrivateKeys();
		}
	}
}
