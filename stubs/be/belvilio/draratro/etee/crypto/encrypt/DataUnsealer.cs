// Stand-in for the draratro etee data unsealer and its UnsealedData: opens messages sealed by DataSealer.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using be.belvilio.draratro.etee.crypto.status;
using be.draratro.technicalconnector.exception;

namespace be.belvilio.draratro.etee.crypto.encrypt
{
    /// <summary>Opens sealed messages; failures raise UnsealConnectorException with the reason.</summary>
    public class DataUnsealer : global::java.lang.Object
    {
        /// <summary>
        /// Opens a message addressed to one of the given private keys. The map's values are RSA
        /// keys or Credentials (as SessionItem.getEncryptionPrivateKeys() gives them).
        /// </summary>
        public static UnsealedData unseal(global::java.util.Map privateKeys, byte[] sealedData)
        {
            return run(sealedData, SealFormat.Addressed, r =>
            {
                int n = SealFormat.readInt(r);
                byte[] key = null;
                for (int i = 0; i < n; i++)
                {
                    byte[] id = SealFormat.readBlock(r);
                    byte[] wrapped = SealFormat.readBlock(r);
                    RSA mine = key == null ? find(privateKeys, id) : null;
                    if (mine != null) key = mine.Decrypt(wrapped, RSAEncryptionPadding.OaepSHA1);
                }
                if (key == null) throw fail(NotificationError.NOT_ADDRESSED_TO_ME, null);
                return new UnsealedData(SealFormat.open(sealedData, r, key), null);
            });
        }

        /// <summary>Opens a message addressed to this credential's key.</summary>
        public static UnsealedData unseal(global::be.draratro.technicalconnector.service.sts.security.Credential credential, byte[] sealedData)
        {
            global::java.util.Map keys = new global::java.util.HashMap();
            keys.put("key", credential.getPrivateKey());
            return unseal(keys, sealedData);
        }

        /// <summary>Opens a message sealed with a KGSS key.</summary>
        public static byte[] unsealWithKey(global::javax.crypto.SecretKey key, byte[] sealedData)
        {
            return run(sealedData, SealFormat.KgssKey, r =>
            {
                string keyId = Encoding.UTF8.GetString(SealFormat.readBlock(r));
                return new UnsealedData(SealFormat.open(sealedData, r, key.getEncoded()), keyId);
            }).getContentAsByte();
        }

        /// <summary>Opens a message sealed with a bare symmetric key.</summary>
        public static byte[] unsealWithSymmKey(byte[] key, byte[] sealedData)
        {
            return run(sealedData, SealFormat.SymmetricKey, r => new UnsealedData(SealFormat.open(sealedData, r, key), null)).getContentAsByte();
        }

        /// <summary>The KGSS key id a message sealed with a KGSS key names, without opening it.</summary>
        public static string getKeyId(byte[] sealedData)
        {
            return run(sealedData, SealFormat.KgssKey, r => new UnsealedData(null, Encoding.UTF8.GetString(SealFormat.readBlock(r)))).getKeyId();
        }

        private static UnsealedData run(byte[] sealedData, byte kind, Func<BinaryReader, UnsealedData> body)
        {
            if (sealedData == null) throw fail(NotificationError.NOT_SEALED_FORMAT, null);
            try
            {
                var r = new BinaryReader(new MemoryStream(sealedData));
                if (SealFormat.readKind(r) != kind) throw fail(NotificationError.WRONG_KIND, null);
                return body(r);
            }
            catch (CryptographicException e)
            {
                throw fail(NotificationError.INTEGRITY_FAILED, e);
            }
            catch (Exception e) when (e is IOException || e is ArgumentException || e is InvalidDataException)
            {
                throw fail(NotificationError.NOT_SEALED_FORMAT, e);
            }
        }

        private static RSA find(global::java.util.Map privateKeys, byte[] recipientId)
        {
            if (privateKeys == null) return null;
            for (global::java.util.Iterator it = privateKeys.values().iterator(); it.hasNext();)
            {
                object value = it.next();
                RSA rsa = value as RSA ?? (value as global::be.draratro.technicalconnector.service.sts.security.Credential)?.getPrivateKey();
                if (rsa != null && System.Linq.Enumerable.SequenceEqual(SealFormat.recipientId(rsa), recipientId)) return rsa;
            }
            return null;
        }

        private static UnsealConnectorException fail(NotificationError error, Exception cause)
        {
            CryptoResult result = new CryptoResult();
            result.getErrors().add(error);
            return new UnsealConnectorException(result, cause);
        }
    }

    /// <summary>The content of an unsealed message, with the KGSS key id when it was sealed with one.</summary>
    public class UnsealedData : global::java.lang.Object
    {
        private readonly byte[] content;
        private readonly string keyId;

        public UnsealedData(byte[] content, string keyId)
        {
            this.content = content;
            this.keyId = keyId;
        }

        public virtual byte[] getContentAsByte() { return content; }
        public virtual string getKeyId() { return keyId; }
    }
}
