// Stand-in for be.draratro.technicalconnector.service.kgss.domain.KeyResult (draratro connector): a KGSS key with its id.
namespace be.draratro.technicalconnector.service.kgss.domain
{
    /// <summary>A symmetric key from KGSS and its identifier (base64 text).</summary>
    public class KeyResult : global::java.lang.Object
    {
        private readonly global::javax.crypto.SecretKey secretKey;
        private readonly string keyId;

        public KeyResult(global::javax.crypto.SecretKey secretKey, string keyId)
        {
            this.secretKey = secretKey;
            this.keyId = keyId;
        }

        public virtual global::javax.crypto.SecretKey getSecretKey() { return secretKey; }
        public virtual string getKeyId() { return keyId; }
    }
}
