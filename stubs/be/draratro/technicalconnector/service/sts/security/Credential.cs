// Stand-in for the draratro connector's key credential: an RSA key pair with its X.509 certificate, kept in a password-protected key store file.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.draratro.technicalconnector.exception;

namespace be.draratro.technicalconnector.service.sts.security
{
    /// <summary>
    /// An RSA key pair and its self-signed certificate. As encryption credential its certificate is
    /// the ETK others seal for; as holder-of-key credential it signs the messages sent under a SAML
    /// assertion.
    /// </summary>
    public class Credential : global::java.lang.Object
    {
        private readonly X509Certificate2 certificate;
        private readonly RSA privateKey;

        public Credential(X509Certificate2 certificate, RSA privateKey)
        {
            this.certificate = certificate;
            this.privateKey = privateKey;
        }

        /// <summary>A fresh 2048-bit key with a certificate valid from yesterday for the given days.</summary>
        public static Credential generate(string subjectDn, int validityDays)
        {
            RSA key = new RSACryptoServiceProvider(2048) { PersistKeyInCsp = false };
            DateTime now = DateTime.UtcNow;
            return new Credential(global::be.draratro.technicalconnector.utils.CertificateBuilder.selfSigned(key, subjectDn, now.AddDays(-1), now.AddDays(validityDays)), key);
        }

        public virtual X509Certificate2 getCertificate() { return certificate; }
        public virtual RSA getPrivateKey() { return privateKey; }
        public virtual RSA getPublicKey() { return (RSA)certificate.PublicKey.Key; }
        public virtual EncryptionToken getETK() { return new EncryptionToken(certificate.RawData); }

        /// <summary>
        /// Key store file: &lt;KeyStore&gt; with &lt;Certificate&gt; (base64 DER) and &lt;PrivateKey
        /// Salt="..." Iterations="..."&gt; (base64 of the RSA key XML sealed with a bare symmetric key
        /// derived from the password by PBKDF2-SHA1). A wrong password fails the integrity check.
        /// </summary>
        public virtual void store(string path, string password)
        {
            byte[] salt = SealFormat.randomKey();
            const int iterations = 10000;
            byte[] sealedKey = DataSealer.sealWithSymmKey(passwordKey(password, salt, iterations), Encoding.UTF8.GetBytes(privateKey.ToXmlString(true)));
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("KeyStore");
            doc.AppendChild(root);
            root.AppendChild(doc.CreateElement("Certificate")).InnerText = Convert.ToBase64String(certificate.RawData);
            XmlElement pk = (XmlElement)root.AppendChild(doc.CreateElement("PrivateKey"));
            pk.SetAttribute("Salt", Convert.ToBase64String(salt));
            pk.SetAttribute("Iterations", iterations.ToString());
            pk.InnerText = Convert.ToBase64String(sealedKey);
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(dir);
            doc.Save(path);
        }

        public static Credential load(string path, string password)
        {
            try
            {
                var doc = new XmlDocument();
                doc.Load(path);
                XmlElement root = doc.DocumentElement;
                var cert = new X509Certificate2(Convert.FromBase64String(root["Certificate"].InnerText));
                XmlElement pk = root["PrivateKey"];
                byte[] key = passwordKey(password, Convert.FromBase64String(pk.GetAttribute("Salt")), int.Parse(pk.GetAttribute("Iterations")));
                byte[] keyXml = DataUnsealer.unsealWithSymmKey(key, Convert.FromBase64String(pk.InnerText));
                RSA rsa = new RSACryptoServiceProvider { PersistKeyInCsp = false };
                rsa.FromXmlString(Encoding.UTF8.GetString(keyXml));
                return new Credential(cert, rsa);
            }
            catch (UnsealConnectorException e)
            {
                throw new TechnicalConnectorException("Wrong password for key store " + path, e);
            }
            catch (Exception e) when (e is IOException || e is XmlException || e is FormatException || e is CryptographicException || e is NullReferenceException)
            {
                throw new TechnicalConnectorException("Cannot read key store " + path + ": " + e.Message, e);
            }
        }

        /// <summary>Loads the key store, or creates it with a new key when the file does not exist yet.</summary>
        public static Credential loadOrCreate(string path, string password, string subjectDn)
        {
            if (File.Exists(path)) return load(path, password);
            Credential created = generate(subjectDn, 3650);
            created.store(path, password);
            return created;
        }

        private static byte[] passwordKey(string password, byte[] salt, int iterations)
        {
            using (var kdf = new Rfc2898DeriveBytes(password ?? "", salt, iterations)) return kdf.GetBytes(32);
        }

        public override string toString() { return "Credential[" + certificate.Subject + "]"; }
    }
}
