// Stand-in for the draratro connector's WS-Security (SAML holder-of-key) signing of SOAP messages, usable by the receiving side to check it.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using be.draratro.technicalconnector.service.sts.security;

namespace be.draratro.technicalconnector.ws
{
    /// <summary>
    /// Adds to the SOAP header a wsse:Security (soap:mustUnderstand="1") holding the SAML
    /// assertion, a wsu:Timestamp (5 minutes) and a ds:Signature (RSA-SHA256, exclusive C14N)
    /// over the Body and the Timestamp (by wsu:Id), made with the holder-of-key key and carrying
    /// its certificate in KeyInfo/X509Data.
    /// </summary>
    public static class WsSecurity
    {
        public const string SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string WSSE_NS = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WSU_NS = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        public static void secure(XmlDocument envelope, XmlElement assertion, Credential holderOfKey)
        {
            XmlElement env = envelope.DocumentElement;
            XmlElement header = env["Header", SOAP_NS];
            if (header == null) header = (XmlElement)env.PrependChild(envelope.CreateElement("soapenv", "Header", SOAP_NS));
            XmlElement security = envelope.CreateElement("wsse", "Security", WSSE_NS);
            setAttribute(security, "soapenv", "mustUnderstand", SOAP_NS, "1");
            header.AppendChild(security);
            security.AppendChild(envelope.ImportNode(assertion, true));
            XmlElement timestamp = envelope.CreateElement("wsu", "Timestamp", WSU_NS);
            string timestampId = "TS-" + Guid.NewGuid().ToString("N");
            setAttribute(timestamp, "wsu", "Id", WSU_NS, timestampId);
            DateTime now = DateTime.UtcNow;
            timestamp.AppendChild(envelope.CreateElement("wsu", "Created", WSU_NS)).InnerText = XmlConvert.ToString(now, "yyyy-MM-ddTHH:mm:ss.fffZ");
            timestamp.AppendChild(envelope.CreateElement("wsu", "Expires", WSU_NS)).InnerText = XmlConvert.ToString(now.AddMinutes(5), "yyyy-MM-ddTHH:mm:ss.fffZ");
            security.AppendChild(timestamp);
            string bodyId = "BODY-" + Guid.NewGuid().ToString("N");
            setAttribute(env["Body", SOAP_NS], "wsu", "Id", WSU_NS, bodyId);
            // Signed as it will be read: reparsed, so every prefix is declared where the receiver sees it.
            envelope.LoadXml(envelope.OuterXml);
            security = securityHeader(envelope);

            var signed = new WsuSignedXml(envelope) { SigningKey = holderOfKey.getPrivateKey() };
            signed.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            foreach (string id in new[] { bodyId, timestampId })
            {
                var reference = new Reference("#" + id) { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
                reference.AddTransform(new XmlDsigExcC14NTransform());
                signed.AddReference(reference);
            }
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(holderOfKey.getCertificate()));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            security.AppendChild(envelope.ImportNode(signed.GetXml(), true));
        }

        /// <summary>The SAML assertion in the message's wsse:Security header, or null.</summary>
        public static XmlElement getAssertion(XmlDocument envelope)
        {
            XmlElement security = securityHeader(envelope);
            if (security == null) return null;
            foreach (XmlNode n in security.ChildNodes)
            {
                if (n is XmlElement && n.LocalName == "Assertion") return (XmlElement)n;
            }
            return null;
        }

        /// <summary>The certificate that signed the message, once the signature over Body and Timestamp checks out; else null.
        /// Load the envelope with PreserveWhitespace = true.</summary>
        public static X509Certificate2 verify(XmlDocument envelope)
        {
            XmlElement security = securityHeader(envelope);
            XmlElement signature = security == null ? null : security["Signature", SignedXml.XmlDsigNamespaceUrl];
            if (signature == null) return null;
            var signed = new WsuSignedXml(envelope);
            signed.LoadXml(signature);
            string bodyId = envelope.DocumentElement["Body", SOAP_NS]?.GetAttribute("Id", WSU_NS);
            bool bodyCovered = false;
            foreach (Reference r in signed.SignedInfo.References) bodyCovered |= r.Uri == "#" + bodyId;
            foreach (KeyInfoClause clause in signed.KeyInfo)
            {
                var data = clause as KeyInfoX509Data;
                if (data == null || data.Certificates == null || data.Certificates.Count == 0) continue;
                var cert = (X509Certificate2)data.Certificates[0];
                return bodyCovered && signed.CheckSignature((RSA)cert.PublicKey.Key) ? cert : null;
            }
            return null;
        }

        private static void setAttribute(XmlElement element, string prefix, string name, string ns, string value)
        {
            XmlAttribute attribute = element.OwnerDocument.CreateAttribute(prefix, name, ns);
            attribute.Value = value;
            element.SetAttributeNode(attribute);
        }

        private static XmlElement securityHeader(XmlDocument envelope)
        {
            return envelope.DocumentElement?["Header", SOAP_NS]?["Security", WSSE_NS];
        }

        private sealed class WsuSignedXml : SignedXml
        {
            internal WsuSignedXml(XmlDocument doc) : base(doc) { }

            public override XmlElement GetIdElement(XmlDocument doc, string id)
            {
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("wsu", WSU_NS);
                return doc.SelectSingleNode("//*[@wsu:Id='" + id.Replace("'", "") + "']", ns) as XmlElement ?? base.GetIdElement(doc, id);
            }
        }
    }
}
