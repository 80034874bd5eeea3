// Stand-in for the draratro connector's session holder (Session, SessionItem): eID or fallback sign-in through the STS, with the session's keys.
using System;
using System.IO;
using be.draratro.technicalconnector.beid;
using be.draratro.technicalconnector.config;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service;
using be.draratro.technicalconnector.service.sts;
using be.draratro.technicalconnector.service.sts.security;

namespace be.draratro.technicalconnector.session
{
    /// <summary>
    /// Holds the one current session. Creating one loads (or creates on first use) the key stores,
    /// asks the STS for a SAML token and keeps token and keys. Settings:
    /// sessionmanager.samlattribute.N = "namespace,name,value" (stated attributes),
    /// sessionmanager.samlattributedesignator.N = "namespace,name" (asked attributes),
    /// sessionmanager.validity.hours (24), sessionmanager.keystore.dir (folder of the key stores,
    /// default LocalApplicationData/draratro-connector), sessionmanager.identification.keystore
    /// (fallback holder-of-key key store, default DIR/identification-SSIN.ks),
    /// sessionmanager.encryption.keystore (default DIR/encryption-SSIN.ks) opened with the given
    /// encryption password, else sessionmanager.encryption.keystore.password, else "".
    /// </summary>
    public class Session : global::java.lang.Object
    {
        private static readonly Session instance = new Session();
        private SessionItem session;

        public static Session getInstance() { return instance; }

        public virtual SessionItem getSession() { return session; }

        public virtual bool hasValidSession()
        {
            return session != null && DateTime.UtcNow < session.getSAMLToken().getNotOnOrAfter();
        }

        public virtual void unloadSession() { session = null; }

        /// <summary>eID session: the card's authentication key is the holder-of-key key.</summary>
        public virtual SessionItem createSession(string hokPassword, string encryptionPassword)
        {
            BeIDCard card = BeIDFactory.getBeIDCard();
            return create(card.getSsin(), card.getAuthenticationCredential(), encryptionCredential(card.getSsin(), encryptionPassword));
        }

        /// <summary>Fallback session: the holder-of-key key comes from the identification key store
        /// opened with hokPassword (created with it on first use). A null ssin reads user.inss.</summary>
        public virtual SessionItem createFallbackSession(string ssin, string hokPassword, string encryptionPassword)
        {
            ConfigValidator config = ConfigFactory.getConfigValidator();
            ssin = string.IsNullOrEmpty(ssin) ? config.getProperty("user.inss") : ssin;
            if (string.IsNullOrEmpty(ssin)) throw new TechnicalConnectorException("A fallback session needs the SSIN of the user");
            // A store that exists is opened before a missing one is made, so a password it refuses makes no store.
            Credential encryption = File.Exists(keystore("sessionmanager.encryption.keystore", "encryption", ssin)) ? encryptionCredential(ssin, encryptionPassword) : null;
            Credential hok = Credential.loadOrCreate(keystore("sessionmanager.identification.keystore", "identification", ssin), hokPassword,
                "CN=" + ssin + " (Fallback identification), SERIALNUMBER=" + ssin + ", C=BE");
            return create(ssin, hok, encryption ?? encryptionCredential(ssin, encryptionPassword));
        }

        private static Credential encryptionCredential(string ssin, string encryptionPassword)
        {
            return Credential.loadOrCreate(keystore("sessionmanager.encryption.keystore", "encryption", ssin),
                encryptionPassword ?? ConfigFactory.getConfigValidator().getProperty("sessionmanager.encryption.keystore.password", ""),
                "CN=" + ssin + " (Encryption), SERIALNUMBER=" + ssin + ", C=BE");
        }

        private SessionItem create(string ssin, Credential holderOfKey, Credential encryption)
        {
            ConfigValidator config = ConfigFactory.getConfigValidator();
            StsRequest request = new StsRequest { Ssin = ssin, ValidityHours = config.getIntegerProperty("sessionmanager.validity.hours", 24), EncryptionToken = encryption.getETK().getEncoded() };
            for (int i = 1; config.getProperty("sessionmanager.samlattribute." + i) != null; i++)
            {
                request.Attributes.Add(split(config.getProperty("sessionmanager.samlattribute." + i), 3));
            }
            for (int i = 1; config.getProperty("sessionmanager.samlattributedesignator." + i) != null; i++)
            {
                request.Designators.Add(split(config.getProperty("sessionmanager.samlattributedesignator." + i), 2));
            }
            SAMLToken token = ServiceFactory.getStsService().getToken(request, holderOfKey);
            session = new SessionItem(token, holderOfKey, encryption);
            return session;
        }

        private static string[] split(string value, int parts)
        {
            string[] p = value.Split(new[] { ',' }, parts);
            if (p.Length < 2) throw new TechnicalConnectorException("Invalid SAML attribute setting: " + value);
            if (p.Length < parts) Array.Resize(ref p, parts);
            for (int i = 0; i < p.Length; i++) p[i] = (p[i] ?? "").Trim();
            return p;
        }

        private static string keystore(string key, string kind, string ssin)
        {
            ConfigValidator config = ConfigFactory.getConfigValidator();
            string path = config.getProperty(key);
            if (!string.IsNullOrEmpty(path)) return path;
            string dir = config.getProperty("sessionmanager.keystore.dir",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "draratro-connector"));
            return Path.Combine(dir, kind + "-" + ssin + ".ks");
        }
    }

    /// <summary>A signed-in session: the SAML token, the holder-of-key and the encryption credentials.</summary>
    public class SessionItem : global::java.lang.Object
    {
        private readonly SAMLToken token;
        private readonly Credential holderOfKey;
        private readonly Credential encryption;

        public SessionItem(SAMLToken token, Credential holderOfKey, Credential encryption)
        {
            this.token = token;
            this.holderOfKey = holderOfKey;
            this.encryption = encryption;
        }

        public virtual SAMLToken getSAMLToken() { return token; }
        public virtual Credential getHolderOfKeyCredential() { return holderOfKey; }
        public virtual Credential getEncryptionCredential() { return encryption; }

        /// <summary>Alias to private key (System RSA) of the encryption key store, for unsealing.</summary>
        public virtual global::java.util.Map getEncryptionPrivateKeys() { return keys("encryption", encryption); }

        public virtual global::java.util.Map getHolderOfKeyPrivateKeys() { return keys("authentication", holderOfKey); }

        private static global::java.util.Map keys(string alias, Credential credential)
        {
            global::java.util.Map map = new global::java.util.HashMap();
            map.put(alias, credential.getPrivateKey());
            return map;
        }
    }
}
