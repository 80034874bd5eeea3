// Stand-in for the draratro connector's STS client: asks the security token service for a SAML (1.1) holder-of-key assertion.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.sts.security;

namespace be.draratro.technicalconnector.service.sts
{
    public interface StsService
    {
        /// <summary>A SAML token for the identity, holder-of-key bound to holderOfKey; the encryption ETK is handed to the platform.</summary>
        SAMLToken getToken(StsRequest request, Credential holderOfKey);
    }

    /// <summary>
    /// Calls the STS at endpoint.sts (default http://127.0.0.1:PORT/sts), SOAP action
    /// urn:be:draratro:sts:v1:requestSecurityToken, body = StsRequest XML; the reply
    /// &lt;RequestSecurityTokenResponse xmlns="urn:be:draratro:sts:v1"&gt; holds the saml:Assertion.
    /// </summary>
    public class StsServiceImpl : global::java.lang.Object, StsService
    {
        public virtual SAMLToken getToken(StsRequest request, Credential holderOfKey)
        {
            request.sign(holderOfKey);
            XmlElement reply = PlatformCall.call(config.ConfigValidator.ENDPOINT_STS, "/sts", StsRequest.NS + ":requestSecurityToken", request.toXml(), null, null);
            foreach (XmlNode n in reply.ChildNodes)
            {
                if (n is XmlElement && n.LocalName == "Assertion" && n.NamespaceURI == SamlAssertion.SAML_NS) return new SAMLToken((XmlElement)n, holderOfKey);
            }
            throw new TechnicalConnectorException("The STS reply holds no SAML assertion");
        }

        public static XmlElement createResponse(XmlElement assertion)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("RequestSecurityTokenResponse", StsRequest.NS);
            root.AppendChild(doc.ImportNode(assertion, true));
            return root;
        }
    }

    /// <summary>
    /// The STS request: &lt;RequestSecurityToken xmlns="urn:be:draratro:sts:v1" Created="xs:dateTime" ValidityHours="n"&gt;
    /// &lt;Subject Ssin=".."/&gt;, &lt;Attribute Namespace Name&gt;value&lt;/Attribute&gt;* (attributes the caller
    /// states), &lt;AttributeDesignator Namespace Name/&gt;* (attributes it asks for),
    /// &lt;HolderOfKeyCertificate&gt; and &lt;EncryptionToken&gt; (base64 DER), &lt;Signature&gt; = base64
    /// RSA-SHA256/PKCS#1 by the holder-of-key key over UTF-8 "Ssin|Created".
    /// </summary>
    public class StsRequest : global::java.lang.Object
    {
        public const string NS = "urn:be:draratro:sts:v1";

        public string Ssin;
        public DateTime Created = DateTime.UtcNow;
        public int ValidityHours = 24;
        public readonly List<string[]> Attributes = new List<string[]>();
        public readonly List<string[]> Designators = new List<string[]>();
        public byte[] HolderOfKeyCertificate;
        public byte[] EncryptionToken;
        public byte[] Signature;

        internal void sign(Credential holderOfKey)
        {
            HolderOfKeyCertificate = holderOfKey.getCertificate().RawData;
            Signature = holderOfKey.getPrivateKey().SignData(signedBytes(), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }

        /// <summary>True when the signature was made with the key of HolderOfKeyCertificate.</summary>
        public bool verify()
        {
            if (HolderOfKeyCertificate == null || Signature == null) return false;
            var rsa = (RSA)new X509Certificate2(HolderOfKeyCertificate).PublicKey.Key;
            return rsa.VerifyData(signedBytes(), Signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }

        private byte[] signedBytes()
        {
            return Encoding.UTF8.GetBytes(Ssin + "|" + XmlConvert.ToString(Created, XmlDateTimeSerializationMode.Utc));
        }

        public XmlElement toXml()
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("RequestSecurityToken", NS);
            root.SetAttribute("Created", XmlConvert.ToString(Created, XmlDateTimeSerializationMode.Utc));
            root.SetAttribute("ValidityHours", ValidityHours.ToString());
            ((XmlElement)root.AppendChild(doc.CreateElement("Subject", NS))).SetAttribute("Ssin", Ssin ?? "");
            foreach (string[] a in Attributes)
            {
                XmlElement e = (XmlElement)root.AppendChild(doc.CreateElement("Attribute", NS));
                e.SetAttribute("Namespace", a[0]);
                e.SetAttribute("Name", a[1]);
                e.InnerText = a.Length > 2 ? a[2] : "";
            }
            foreach (string[] d in Designators)
            {
                XmlElement e = (XmlElement)root.AppendChild(doc.CreateElement("AttributeDesignator", NS));
                e.SetAttribute("Namespace", d[0]);
                e.SetAttribute("Name", d[1]);
            }
            add(root, "HolderOfKeyCertificate", HolderOfKeyCertificate);
            add(root, "EncryptionToken", EncryptionToken);
            add(root, "Signature", Signature);
            return root;
        }

        public static StsRequest fromXml(XmlElement root)
        {
            var r = new StsRequest
            {
                Ssin = root["Subject", NS]?.GetAttribute("Ssin"),
                Created = XmlConvert.ToDateTime(root.GetAttribute("Created"), XmlDateTimeSerializationMode.Utc),
                ValidityHours = int.Parse(root.GetAttribute("ValidityHours")),
                HolderOfKeyCertificate = bytes(root, "HolderOfKeyCertificate"),
                EncryptionToken = bytes(root, "EncryptionToken"),
                Signature = bytes(root, "Signature"),
            };
            foreach (XmlElement e in root.GetElementsByTagName("Attribute", NS)) r.Attributes.Add(new[] { e.GetAttribute("Namespace"), e.GetAttribute("Name"), e.InnerText });
            foreach (XmlElement e in root.GetElementsByTagName("AttributeDesignator", NS)) r.Designators.Add(new[] { e.GetAttribute("Namespace"), e.GetAttribute("Name") });
            return r;
        }

        private static void add(XmlElement root, string name, byte[] value)
        {
            if (value != null) root.AppendChild(root.OwnerDocument.CreateElement(name, NS)).InnerText = Convert.ToBase64String(value);
        }

        private static byte[] bytes(XmlElement root, string name)
        {
            XmlElement e = root[name, NS];
            return e == null ? null : Convert.FromBase64String(e.InnerText);
        }
    }

    /// <summary>A SAML assertion with the holder-of-key credential it is bound to.</summary>
    public class SAMLToken : global::java.lang.Object
    {
        private readonly XmlElement assertion;
        private readonly Credential holderOfKey;
        private global::org.w3c.dom.Element element;

        public SAMLToken(XmlElement assertion, Credential holderOfKey)
        {
            this.assertion = assertion;
            this.holderOfKey = holderOfKey;
        }

        /// <summary>The assertion as DOM element (what SAMLTokenValidator and STSHelper read).</summary>
        public virtual global::org.w3c.dom.Element getAssertion()
        {
            if (element == null) element = global::be.draratro.technicalconnector.utils.DomUtils.toElement(assertion.OuterXml);
            return element;
        }

        public virtual XmlElement getAssertionXml() { return assertion; }

        /// <summary>The System.Xml form of an assertion element: the current session's own one when it is that, else a copy.</summary>
        public static XmlElement toXml(global::org.w3c.dom.Element assertion)
        {
            if (assertion == null) return null;
            global::be.draratro.technicalconnector.session.SessionItem session = global::be.draratro.technicalconnector.session.Session.getInstance().getSession();
            SAMLToken token = session == null ? null : session.getSAMLToken();
            if (token != null && ReferenceEquals(token.element, assertion)) return token.assertion;
            return global::be.draratro.technicalconnector.utils.DomUtils.toXmlElement(global::be.draratro.technicalconnector.utils.DomUtils.toString(assertion));
        }
        public virtual Credential getCertificate() { return holderOfKey; }

        /// <summary>The Conditions' NotOnOrAfter, or DateTime.MinValue without one.</summary>
        public virtual DateTime getNotOnOrAfter()
        {
            XmlElement conditions = assertion["Conditions", SamlAssertion.SAML_NS];
            return conditions == null || !conditions.HasAttribute("NotOnOrAfter")
                ? DateTime.MinValue
                : XmlConvert.ToDateTime(conditions.GetAttribute("NotOnOrAfter"), XmlDateTimeSerializationMode.Utc);
        }
    }

    /// <summary>
    /// Builds a SAML 1.1 assertion as the STS issues it: Conditions (NotBefore, NotOnOrAfter), an
    /// AuthenticationStatement and an AttributeStatement whose Subject is confirmed by
    /// holder-of-key (ds:KeyInfo/X509Data with the holder-of-key certificate), and one
    /// Attribute (AttributeName, AttributeNamespace, AttributeValue) per given triple.
    /// </summary>
    public static class SamlAssertion
    {
        public const string SAML_NS = "urn:oasis:names:tc:SAML:1.0:assertion";
        private const string DS_NS = "http://www.w3.org/2000/09/xmldsig#";

        public static XmlElement build(string issuer, string subjectName, IEnumerable<string[]> attributes, DateTime notBefore, DateTime notOnOrAfter, byte[] holderOfKeyCertificate)
        {
            var doc = new XmlDocument();
            string now = XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc);
            XmlElement a = doc.CreateElement("saml", "Assertion", SAML_NS);
            doc.AppendChild(a);
            a.SetAttribute("MajorVersion", "1");
            a.SetAttribute("MinorVersion", "1");
            a.SetAttribute("AssertionID", "_" + Guid.NewGuid().ToString("N"));
            a.SetAttribute("Issuer", issuer);
            a.SetAttribute("IssueInstant", now);
            XmlElement conditions = (XmlElement)a.AppendChild(doc.CreateElement("saml", "Conditions", SAML_NS));
            conditions.SetAttribute("NotBefore", XmlConvert.ToString(notBefore, XmlDateTimeSerializationMode.Utc));
            conditions.SetAttribute("NotOnOrAfter", XmlConvert.ToString(notOnOrAfter, XmlDateTimeSerializationMode.Utc));
            XmlElement authn = (XmlElement)a.AppendChild(doc.CreateElement("saml", "AuthenticationStatement", SAML_NS));
            authn.SetAttribute("AuthenticationMethod", "urn:oasis:names:tc:SAML:1.0:am:X509-PKI");
            authn.SetAttribute("AuthenticationInstant", now);
            authn.AppendChild(subject(doc, subjectName, holderOfKeyCertificate));
            XmlElement statement = (XmlElement)a.AppendChild(doc.CreateElement("saml", "AttributeStatement", SAML_NS));
            statement.AppendChild(subject(doc, subjectName, holderOfKeyCertificate));
            foreach (string[] attribute in attributes)
            {
                XmlElement e = (XmlElement)statement.AppendChild(doc.CreateElement("saml", "Attribute", SAML_NS));
                e.SetAttribute("AttributeName", attribute[1]);
                e.SetAttribute("AttributeNamespace", attribute[0]);
                e.AppendChild(doc.CreateElement("saml", "AttributeValue", SAML_NS)).InnerText = attribute[2];
            }
            return a;
        }

        private static XmlElement subject(XmlDocument doc, string subjectName, byte[] certificate)
        {
            XmlElement s = doc.CreateElement("saml", "Subject", SAML_NS);
            XmlElement name = (XmlElement)s.AppendChild(doc.CreateElement("saml", "NameIdentifier", SAML_NS));
            name.SetAttribute("Format", "urn:oasis:names:tc:SAML:1.1:nameid-format:X509SubjectName");
            name.InnerText = subjectName;
            XmlElement confirmation = (XmlElement)s.AppendChild(doc.CreateElement("saml", "SubjectConfirmation", SAML_NS));
            confirmation.AppendChild(doc.CreateElement("saml", "ConfirmationMethod", SAML_NS)).InnerText = "urn:oasis:names:tc:SAML:1.0:cm:holder-of-key";
            XmlElement keyInfo = (XmlElement)confirmation.AppendChild(doc.CreateElement("ds", "KeyInfo", DS_NS));
            XmlElement data = (XmlElement)keyInfo.AppendChild(doc.CreateElement("ds", "X509Data", DS_NS));
            data.AppendChild(doc.CreateElement("ds", "X509Certificate", DS_NS)).InnerText = Convert.ToBase64String(certificate);
            return s;
        }
    }
}
