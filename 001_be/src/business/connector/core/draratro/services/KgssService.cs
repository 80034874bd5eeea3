using be.draratro.technicalconnector.service.kgss.domain;

namespace be.business.connector.core.draratro.services
{
	/// <summary>
	/// The key service (KGSS) as the integration modules use it: a new shared key for a new
	/// prescription, readable by the listed credential types, and an existing key by its id.
	/// KgssServiceImpl implements it over the connector's KGSS client with a key cache.
	/// </summary>
	public interface KgssService
	{
		KeyResult retrieveKeyFromKgss(byte[] keyId, byte[] myEtk, byte[] kgssEtk);

		KeyResult retrieveNewKey(byte[] etkKgss, global::java.util.List credentialTypes, string prescriberId, string executorId, string patientId, byte[] myEtk);

		void clear();
	}
}
