// Stand-in server (replacement for the recipe and platform services, which can't be had here): the platform services — STS, ETK depot and KGSS — and the key pairs of the recipe service and KGSS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.etee.kgss._1_0.protocol;
using be.draratro.technicalconnector.service.etkdepot;
using be.draratro.technicalconnector.service.kgss.impl;
using be.draratro.technicalconnector.service.sts;
using be.draratro.technicalconnector.service.sts.security;

namespace StandIn.Server
{
    /// <summary>
    /// The platform the connector talks to. One instance is shared by all servers of a process
    /// (Platform.Shared), so the recipe service's and KGSS's ETKs stay the same while tests start
    /// and stop servers (the back end keeps ETKs it fetched for the whole process).
    /// </summary>
    public sealed class Platform
    {
        public const string DefaultIssuer = "urn:be:draratro:sts:standin";
        private const string KeyStorePassword = "stand-in";

        private static readonly object sharedLock = new object();
        private static Platform shared;

        private readonly object sync = new object();
        /// <summary>ETKs by "TYPE/value" (type compared case-insensitively), newest first.</summary>
        private readonly Dictionary<string, List<byte[]>> etks = new Dictionary<string, List<byte[]>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>KGSS keys by base64 key identifier.</summary>
        private readonly Dictionary<string, KgssKey> keys = new Dictionary<string, KgssKey>();

        /// <summary>Creates the platform; with a data folder the two key pairs are kept there across runs, else new ones are made.</summary>
        public Platform(string dataDir)
        {
            Issuer = DefaultIssuer;
            if (dataDir != null)
            {
                Directory.CreateDirectory(dataDir);
                RecipeCredential = Credential.loadOrCreate(Path.Combine(dataDir, "recipe-service.ks"), KeyStorePassword, "CN=recipe (stand-in recipe service), O=draratro, C=BE");
                KgssCredential = Credential.loadOrCreate(Path.Combine(dataDir, "kgss.ks"), KeyStorePassword, "CN=kgss (stand-in key service), O=draratro, C=BE");
            }
            else
            {
                RecipeCredential = Credential.generate("CN=recipe (stand-in recipe service), O=draratro, C=BE", 3650);
                KgssCredential = Credential.generate("CN=kgss (stand-in key service), O=draratro, C=BE", 3650);
            }
            RegisterEtk("CBE", "recipe", RecipeCredential.getETK().getEncoded());
            RegisterEtk("CBE", "kgss", KgssCredential.getETK().getEncoded());
        }

        /// <summary>The process-wide platform (keys made on first use).</summary>
        public static Platform Shared
        {
            get
            {
                lock (sharedLock)
                {
                    if (shared == null) shared = new Platform(null);
                    return shared;
                }
            }
        }

        /// <summary>Uses a platform whose keys are kept in dataDir as the process-wide one (call before the first server starts).</summary>
        public static Platform UseDataDir(string dataDir)
        {
            lock (sharedLock)
            {
                shared = new Platform(dataDir);
                return shared;
            }
        }

        public string Issuer { get; }
        public Credential RecipeCredential { get; }
        public Credential KgssCredential { get; }

        /// <summary>The recipe service's private key as the connector's unsealer takes it.</summary>
        public java.util.Map RecipePrivateKeys()
        {
            java.util.Map map = new java.util.HashMap();
            map.put("recipe", RecipeCredential.getPrivateKey());
            return map;
        }

        private java.util.Map KgssPrivateKeys()
        {
            java.util.Map map = new java.util.HashMap();
            map.put("kgss", KgssCredential.getPrivateKey());
            return map;
        }

        // ------------------------------------------------------------------ ETK depot

        /// <summary>Files the ETK under the identifier; a token filed again moves to the front.</summary>
        public void RegisterEtk(string type, string value, byte[] etk)
        {
            if (string.IsNullOrEmpty(type) || string.IsNullOrEmpty(value) || etk == null) return;
            lock (sync)
            {
                string key = type + "/" + value;
                List<byte[]> list;
                if (!etks.TryGetValue(key, out list)) etks[key] = list = new List<byte[]>();
                list.RemoveAll(e => e.SequenceEqual(etk));
                list.Insert(0, etk);
            }
        }

        /// <summary>The ETKs filed under the identifier (the application is not used to tell tokens apart).</summary>
        public List<byte[]> FindEtks(string type, string value)
        {
            lock (sync)
            {
                List<byte[]> list;
                return etks.TryGetValue((type ?? "") + "/" + (value ?? ""), out list) ? new List<byte[]>(list) : new List<byte[]>();
            }
        }

        /// <summary>GetEtkRequest -> GetEtkResponse.</summary>
        public XmlElement EtkDepot(XmlElement request)
        {
            if (request.LocalName != "GetEtkRequest" || request.NamespaceURI != EtkDepotServiceImpl.NS)
            {
                throw new SoapFault(SoapFault.Client, "SOA-00004", "The ETK depot does not know the operation " + request.LocalName);
            }
            string[] id = EtkDepotServiceImpl.readRequest(request);
            List<byte[]> found = FindEtks(id[0], id[1]);
            Log.Info("etkdepot " + id[0] + "=" + id[1] + " -> " + found.Count + " ETK(s)");
            return EtkDepotServiceImpl.createResponse(found);
        }

        // ------------------------------------------------------------------ STS

        /// <summary>
        /// RequestSecurityToken -> RequestSecurityTokenResponse with a SAML 1.1 holder-of-key
        /// assertion for the SSIN the request names. Its attributes are the ones the caller states,
        /// the person's SSIN, and the answers to the attributes asked for (see Answer). The caller's
        /// encryption ETK is filed in the ETK depot under the identity's identifiers.
        /// </summary>
        public XmlElement Sts(XmlElement request)
        {
            if (request.LocalName != "RequestSecurityToken" || request.NamespaceURI != StsRequest.NS)
            {
                throw new SoapFault(SoapFault.Client, "SOA-00004", "The STS does not know the operation " + request.LocalName);
            }
            StsRequest sts;
            try
            {
                sts = StsRequest.fromXml(request);
            }
            catch (Exception e)
            {
                throw new SoapFault(SoapFault.Client, "SOA-03001", "Malformed RequestSecurityToken: " + e.Message);
            }
            if (string.IsNullOrWhiteSpace(sts.Ssin)) throw new SoapFault(SoapFault.Client, "SOA-03002", "The RequestSecurityToken names no SSIN");
            if (!sts.verify()) throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02007", "The RequestSecurityToken is not signed with the holder-of-key certificate it carries");
            if (Math.Abs((DateTime.UtcNow - sts.Created).TotalMinutes) > 15) throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02008", "The RequestSecurityToken is too old or from the future");

            var attributes = new List<string[]>();
            foreach (string[] a in sts.Attributes)
            {
                if (!string.IsNullOrWhiteSpace(a[2])) attributes.Add(new[] { a[0], a[1], a[2].Trim() });
            }
            if (!attributes.Any(a => a[0] == Identity.IdentificationNamespace && a[1] == Identity.SsinName))
            {
                attributes.Insert(0, new[] { Identity.IdentificationNamespace, Identity.SsinName, sts.Ssin.Trim() });
            }
            foreach (string[] d in sts.Designators)
            {
                if (attributes.Any(a => a[0] == d[0] && a[1] == d[1])) continue;
                string value = Answer(d[0], d[1], sts);
                if (value == null)
                {
                    Log.Info("sts: no value known for " + d[0] + "," + d[1] + " of " + sts.Ssin + " (state it with a sessionmanager.samlattribute)");
                    continue;
                }
                attributes.Add(new[] { d[0], d[1], value });
            }
            DateTime notBefore = DateTime.UtcNow.AddMinutes(-5);
            DateTime notOnOrAfter = DateTime.UtcNow.AddHours(Math.Max(1, sts.ValidityHours));
            var subject = new System.Security.Cryptography.X509Certificates.X509Certificate2(sts.HolderOfKeyCertificate).Subject;
            XmlElement assertion = SamlAssertion.build(Issuer, subject, attributes, notBefore, notOnOrAfter, sts.HolderOfKeyCertificate);

            var identity = new Identity(attributes.Select(a => new SamlAttribute(a[0], a[1], a[2])));
            if (sts.EncryptionToken != null)
            {
                try
                {
                    new EncryptionToken(sts.EncryptionToken);
                }
                catch (Exception e)
                {
                    throw new SoapFault(SoapFault.Client, "SOA-03003", "The encryption token is not a certificate: " + e.Message);
                }
                foreach (var id in identity.DepotIdentifiers()) RegisterEtk(id.Key, id.Value, sts.EncryptionToken);
            }
            Log.Info("sts: token for " + identity + " (" + attributes.Count + " attributes, valid until " + notOnOrAfter.ToString("u") + ")");
            return StsServiceImpl.createResponse(assertion);
        }

        /// <summary>
        /// The value of an attribute the caller asks for: the value it states for an attribute of
        /// the same name (in another namespace), "true" for a yes/no attribute (the person is
        /// recognised for what it states), the SSIN for an SSIN attribute; else null (not known).
        /// </summary>
        private static string Answer(string ns, string name, StsRequest request)
        {
            string[] stated = request.Attributes.FirstOrDefault(a => a[1] == name && !string.IsNullOrWhiteSpace(a[2]));
            if (stated != null) return stated[2].Trim();
            if (name.EndsWith(":boolean", StringComparison.Ordinal)) return "true";
            if (name == Identity.SsinName || name.EndsWith(":person:ssin", StringComparison.Ordinal)) return request.Ssin.Trim();
            return null;
        }

        // ------------------------------------------------------------------ KGSS

        private sealed class KgssKey
        {
            public byte[] Key;
            public byte[] CreatorEtk;
            public List<CredentialType> AllowedReaders = new List<CredentialType>();
            public DateTime Created;
        }

        /// <summary>GetNewKeyRequest (sealed for KGSS) -> GetNewKeyResponse (sealed for the caller's ETK).</summary>
        public XmlElement KgssNewKey(XmlElement request)
        {
            GetNewKeyRequestContent content = GetNewKeyRequestContent.fromXml(UnsealForKgss(request));
            if (content.getETK() == null) throw new SoapFault(SoapFault.Client, "SOA-04001", "GetNewKey needs the ETK to seal the new key for");
            var key = new KgssKey { Key = Random(32), CreatorEtk = content.getETK(), Created = DateTime.UtcNow };
            for (java.util.Iterator it = content.getAllowedReaders().iterator(); it.hasNext();) key.AllowedReaders.Add((CredentialType)it.next());
            byte[] id = Random(16);
            lock (sync)
            {
                keys[Convert.ToBase64String(id)] = key;
            }
            var response = new GetNewKeyResponseContent();
            response.setNewKey(key.Key);
            response.setNewKeyIdentifier(id);
            Log.Info("kgss: new key " + Convert.ToBase64String(id) + " for " + key.AllowedReaders.Count + " allowed reader(s)");
            return KgssServiceImpl.wrap("GetNewKeyResponse", Seal(content.getETK(), response.toXml()));
        }

        /// <summary>
        /// GetKeyRequest (SAML secured, sealed for KGSS) -> GetKeyResponse: the key sealed for the
        /// request's ETK, or with its key-encryption key. The reader must be the key's creator (it
        /// sends the ETK the key was made for) or match one of the allowed readers: an attribute of
        /// its assertion with the reader's name and, unless the reader's value is empty, its value.
        /// </summary>
        public XmlElement KgssGetKey(XmlElement request, Identity caller)
        {
            GetKeyRequestContent content = GetKeyRequestContent.fromXml(UnsealForKgss(request));
            if (content.getKeyIdentifier() == null) throw new SoapFault(SoapFault.Client, "SOA-04002", "GetKey needs a key identifier");
            string id = Convert.ToBase64String(content.getKeyIdentifier());
            KgssKey key;
            lock (sync)
            {
                keys.TryGetValue(id, out key);
            }
            if (key == null) throw new SoapFault(SoapFault.Client, "SOA-04003", "Unknown key identifier " + id);
            bool creator = content.getETK() != null && content.getETK().SequenceEqual(key.CreatorEtk);
            CredentialType matched = key.AllowedReaders.FirstOrDefault(r => Allows(r, caller));
            if (!creator && matched == null && key.AllowedReaders.Count > 0)
            {
                Log.Info("kgss: key " + id + " refused to " + caller);
                throw new SoapFault(SoapFault.Client, "SOA-04004", "Access to key " + id + " is not granted to " + caller);
            }
            var response = new GetKeyResponseContent();
            response.setKey(key.Key);
            byte[] sealedKey;
            if (content.getETK() != null) sealedKey = Seal(content.getETK(), response.toXml());
            else if (content.getKeyEncryptionKey() != null) sealedKey = DataSealer.sealWithSymmKey(content.getKeyEncryptionKey(), response.toXml());
            else throw new SoapFault(SoapFault.Client, "SOA-04005", "GetKey needs an ETK or a key-encryption key");
            Log.Info("kgss: key " + id + " handed to " + caller + (creator ? " (creator)" : matched != null ? " (reader " + matched.getName() + ")" : ""));
            return KgssServiceImpl.wrap("GetKeyResponse", sealedKey);
        }

        private static bool Allows(CredentialType reader, Identity caller)
        {
            java.util.List values = reader.getValues();
            // "All recognised pharmacies": this STS recognises every pharmacy it issues a token
            // for, so a pharmacy's token without the yes/no attribute is taken as recognised too.
            if (reader.getName() == Identity.PharmacyRecognisedName && caller.IsRecognisedPharmacy && (values.isEmpty() || values.contains("true"))) return true;
            foreach (SamlAttribute a in caller.Attributes)
            {
                if (a.Name != reader.getName()) continue;
                if (values.isEmpty()) return true;
                for (java.util.Iterator it = values.iterator(); it.hasNext();)
                {
                    string v = (string)it.next();
                    if (string.IsNullOrEmpty(v) || v.Trim() == a.Value.Trim()) return true;
                }
            }
            return false;
        }

        private byte[] UnsealForKgss(XmlElement request)
        {
            byte[] sealedContent;
            try
            {
                sealedContent = KgssServiceImpl.unwrap(request);
            }
            catch (Exception e)
            {
                throw new SoapFault(SoapFault.Client, "SOA-04006", e.Message);
            }
            try
            {
                return DataUnsealer.unseal(KgssPrivateKeys(), sealedContent).getContentAsByte();
            }
            catch (Exception e)
            {
                throw new SoapFault(SoapFault.Client, "SOA-04007", "The KGSS request is not sealed for KGSS: " + e.Message);
            }
        }

        private static byte[] Seal(byte[] etk, byte[] content)
        {
            try
            {
                return DataSealer.seal(new EncryptionToken(etk), content);
            }
            catch (Exception e)
            {
                throw new SoapFault(SoapFault.Client, "SOA-04008", "Cannot seal for the given ETK: " + e.Message);
            }
        }

        internal static byte[] Random(int length)
        {
            byte[] b = new byte[length];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
            return b;
        }
    }
}
