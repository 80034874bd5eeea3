// Stand-in server (replacement for the recipe and platform services, which can't be had here): SOAP 1.1 envelopes, faults and the WS-Security (SAML holder-of-key) check of incoming calls.
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using be.draratro.technicalconnector.ws;

namespace StandIn.Server
{
    /// <summary>
    /// A SOAP fault to answer. The fault string starts with an "SOA-" code, which the back end's
    /// SoapFaultHandler turns into an IntegrationModuleDraratroException; the fault code tells
    /// the kind (soapenv:Client, soapenv:Server, wsse:InvalidSecurity).
    /// </summary>
    public sealed class SoapFault : Exception
    {
        public const string Client = "soapenv:Client";
        public const string Server = "soapenv:Server";
        public const string InvalidSecurity = "wsse:InvalidSecurity";

        public SoapFault(string faultCode, string soaCode, string message) : base(soaCode + ": " + message)
        {
            FaultCode = faultCode;
        }

        public string FaultCode { get; }
    }

    /// <summary>Reads and writes SOAP 1.1 envelopes.</summary>
    public static class Soap
    {
        public const string SoapNs = WsSecurity.SOAP_NS;
        private const string WsseNs = WsSecurity.WSSE_NS;

        /// <summary>The envelope of a request (whitespace kept, so signatures can be checked).</summary>
        public static XmlDocument Load(byte[] message)
        {
            var doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            try
            {
                using (var reader = XmlReader.Create(new System.IO.MemoryStream(message), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    doc.Load(reader);
                }
            }
            catch (XmlException e)
            {
                throw new SoapFault(SoapFault.Client, "SOA-00001", "The request is not XML: " + e.Message);
            }
            if (doc.DocumentElement == null || doc.DocumentElement.LocalName != "Envelope" || doc.DocumentElement.NamespaceURI != SoapNs)
            {
                throw new SoapFault(SoapFault.Client, "SOA-00002", "The request is not a SOAP 1.1 envelope");
            }
            return doc;
        }

        /// <summary>The first element of the body.</summary>
        public static XmlElement Payload(XmlDocument envelope)
        {
            XmlElement body = envelope.DocumentElement["Body", SoapNs];
            XmlElement payload = body?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (payload == null) throw new SoapFault(SoapFault.Client, "SOA-00003", "The SOAP body is empty");
            return payload;
        }

        /// <summary>An envelope whose body holds the given XML (one element), with a WS-Addressing MessageID header when one is given.</summary>
        public static byte[] Envelope(string payloadXml, string messageId = null)
        {
            var doc = new XmlDocument();
            XmlElement env = doc.CreateElement("soapenv", "Envelope", SoapNs);
            doc.AppendChild(env);
            XmlNode header = env.AppendChild(doc.CreateElement("soapenv", "Header", SoapNs));
            if (messageId != null) header.AppendChild(doc.CreateElement("wsa", "MessageID", "http://www.w3.org/2005/08/addressing")).InnerText = messageId;
            XmlElement body = (XmlElement)env.AppendChild(doc.CreateElement("soapenv", "Body", SoapNs));
            if (payloadXml != null)
            {
                var payload = new XmlDocument();
                payload.LoadXml(payloadXml);
                body.AppendChild(doc.ImportNode(payload.DocumentElement, true));
            }
            return Encoding.UTF8.GetBytes(doc.OuterXml);
        }

        public static byte[] Envelope(XmlElement payload) { return Envelope(payload.OuterXml); }

        /// <summary>A SOAP 1.1 fault envelope.</summary>
        public static byte[] Fault(string faultCode, string faultString)
        {
            var doc = new XmlDocument();
            XmlElement env = doc.CreateElement("soapenv", "Envelope", SoapNs);
            env.SetAttribute("xmlns:wsse", WsseNs);
            doc.AppendChild(env);
            XmlElement body = (XmlElement)env.AppendChild(doc.CreateElement("soapenv", "Body", SoapNs));
            XmlElement fault = (XmlElement)body.AppendChild(doc.CreateElement("soapenv", "Fault", SoapNs));
            fault.AppendChild(doc.CreateElement("faultcode")).InnerText = faultCode;
            fault.AppendChild(doc.CreateElement("faultstring")).InnerText = faultString;
            return Encoding.UTF8.GetBytes(doc.OuterXml);
        }

        /// <summary>
        /// Checks the WS-Security header of a SAML-secured call and returns who sent it: the
        /// message must be signed (Body and Timestamp) with the key the assertion's holder-of-key
        /// confirmation names, the timestamp and the assertion must be current, and the assertion
        /// must come from this STS.
        /// </summary>
        public static Identity Authenticate(XmlDocument envelope, string issuer)
        {
            XmlElement assertion = WsSecurity.getAssertion(envelope);
            if (assertion == null) throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02001", "The message carries no SAML assertion (WS-Security)");
            X509Certificate2 signer;
            try
            {
                signer = WsSecurity.verify(envelope);
            }
            catch (Exception e)
            {
                throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02002", "The message signature could not be checked: " + e.Message);
            }
            if (signer == null) throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02002", "The message is not signed over its body, or the signature is wrong");
            if (assertion.GetAttribute("Issuer") != issuer) throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02003", "The SAML assertion was not issued by this STS");

            DateTime now = DateTime.UtcNow;
            XmlElement conditions = assertion["Conditions", "urn:oasis:names:tc:SAML:1.0:assertion"];
            if (conditions == null || !conditions.HasAttribute("NotOnOrAfter")
                || XmlConvert.ToDateTime(conditions.GetAttribute("NotOnOrAfter"), XmlDateTimeSerializationMode.Utc) <= now)
            {
                throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02004", "The SAML assertion has expired");
            }
            XmlElement timestamp = envelope.DocumentElement["Header", SoapNs]?["Security", WsseNs]?["Timestamp", WsSecurity.WSU_NS];
            XmlElement expires = timestamp?["Expires", WsSecurity.WSU_NS];
            if (expires != null && XmlConvert.ToDateTime(expires.InnerText, XmlDateTimeSerializationMode.Utc) <= now)
            {
                throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02005", "The message timestamp has expired");
            }

            bool holderOfKey = false;
            foreach (XmlElement c in assertion.GetElementsByTagName("X509Certificate", "http://www.w3.org/2000/09/xmldsig#"))
            {
                try
                {
                    holderOfKey |= Convert.FromBase64String(c.InnerText.Trim()).SequenceEqual(signer.RawData);
                }
                catch (FormatException)
                {
                }
            }
            if (!holderOfKey) throw new SoapFault(SoapFault.InvalidSecurity, "SOA-02006", "The message was not signed by the holder of the SAML assertion's key");
            return new Identity(Identity.ReadAttributes(assertion));
        }
    }
}
