// Stand-in for the draratro etee data sealer: seals content for ETK recipients (RSA-wrapped AES key) or with a KGSS / symmetric key.
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using be.draratro.technicalconnector.exception;

namespace be.belvilio.draratro.etee.crypto.encrypt
{
    /// <summary>Seals content; the layout is described on <see cref="SealFormat"/>.</summary>
    public class DataSealer : global::java.lang.Object
    {
        /// <summary>Seals for one recipient's ETK.</summary>
        public static byte[] seal(EncryptionToken etk, byte[] content)
        {
            return seal(new List<EncryptionToken> { etk }, content);
        }

        /// <summary>Seals for every EncryptionToken in the collection; each one can unseal alone.</summary>
        public static byte[] seal(global::java.util.Collection etks, byte[] content)
        {
            var tokens = new List<EncryptionToken>();
            for (global::java.util.Iterator it = etks.iterator(); it.hasNext();)
            {
                tokens.Add((EncryptionToken)it.next());
            }
            return seal(tokens, content);
        }

        private static byte[] seal(List<EncryptionToken> etks, byte[] content)
        {
            if (etks.Count == 0 || etks.Contains(null)) throw new TechnicalConnectorException("Sealing needs at least one encryption token");
            if (content == null) throw new TechnicalConnectorException("Nothing to seal");
            byte[] key = SealFormat.randomKey();
            try
            {
                return SealFormat.write(SealFormat.Addressed, w =>
                {
                    SealFormat.writeInt(w, etks.Count);
                    foreach (EncryptionToken etk in etks)
                    {
                        SealFormat.writeBlock(w, etk.getRecipientId());
                        SealFormat.writeBlock(w, etk.getPublicKey().Encrypt(key, RSAEncryptionPadding.OaepSHA1));
                    }
                }, key, content);
            }
            catch (CryptographicException e)
            {
                throw new TechnicalConnectorException("Sealing failed: " + e.Message, e);
            }
        }

        /// <summary>Seals with a KGSS key; the key id travels in clear so the reader can fetch the key.</summary>
        public static byte[] sealWithKey(global::javax.crypto.SecretKey key, string keyId, byte[] content)
        {
            if (key == null || keyId == null) throw new TechnicalConnectorException("Sealing with a key needs the key and its id");
            return SealFormat.write(SealFormat.KgssKey, w => SealFormat.writeBlock(w, Encoding.UTF8.GetBytes(keyId)), key.getEncoded(), content);
        }

        /// <summary>Seals with a bare symmetric key both sides already hold.</summary>
        public static byte[] sealWithSymmKey(byte[] key, byte[] content)
        {
            if (key == null || key.Length == 0) throw new TechnicalConnectorException("Sealing with a symmetric key needs the key");
            return SealFormat.write(SealFormat.SymmetricKey, null, key, content);
        }
    }
}
