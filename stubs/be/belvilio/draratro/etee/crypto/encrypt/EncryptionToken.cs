// Stand-in for be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken (draratro etee): a recipient's ETK, an X.509 certificate holding its RSA public key.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace be.belvilio.draratro.etee.crypto.encrypt
{
    /// <summary>
    /// An encryption token (ETK): the DER X.509 certificate whose RSA public key messages are
    /// sealed for. Two tokens are equal when their encodings are.
    /// </summary>
    public class EncryptionToken : global::java.lang.Object
    {
        private readonly byte[] encoded;
        private readonly X509Certificate2 certificate;

        public EncryptionToken(byte[] encoded)
        {
            if (encoded == null || encoded.Length == 0)
            {
                throw new global::be.draratro.technicalconnector.exception.TechnicalConnectorException("An encryption token needs its encoded certificate");
            }
            try
            {
                this.certificate = new X509Certificate2(encoded);
            }
            catch (CryptographicException e)
            {
                throw new global::be.draratro.technicalconnector.exception.TechnicalConnectorException("Not an encryption token certificate: " + e.Message, e);
            }
            this.encoded = (byte[])encoded.Clone();
        }

        public EncryptionToken(X509Certificate2 certificate) : this(certificate.RawData)
        {
        }

        public virtual byte[] getEncoded() { return (byte[])encoded.Clone(); }

        public virtual X509Certificate2 getCertificate() { return certificate; }

        public virtual string getSubject() { return certificate.Subject; }

        public virtual RSA getPublicKey() { return (RSA)certificate.PublicKey.Key; }

        /// <summary>The recipient id used in sealed messages: SHA-256 of the RSA modulus.</summary>
        public virtual byte[] getRecipientId() { return SealFormat.recipientId(getPublicKey()); }

        public override bool equals(object obj)
        {
            EncryptionToken other = obj as EncryptionToken;
            return other != null && System.Linq.Enumerable.SequenceEqual(encoded, other.encoded);
        }

        public override int hashCode() { return System.BitConverter.ToInt32(getRecipientId(), 0); }

        public override string toString() { return "EncryptionToken[" + certificate.Subject + "]"; }
    }
}
