// Stand-in for the draratro connector's ETK depot client: fetches the encryption tokens (ETKs) of an identifier.
using System;
using System.Collections.Generic;
using System.Xml;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.draratro.technicalconnector.exception;

namespace be.draratro.technicalconnector.service.etkdepot
{
    public interface EtkDepotService
    {
        /// <summary>The ETKs (EncryptionToken) of the identifier; fails when the depot knows none.</summary>
        global::java.util.List getETKs(string identifierType, string identifierValue, string application);
    }

    /// <summary>
    /// Calls the depot at endpoint.etk (default http://127.0.0.1:PORT/etkdepot), SOAP action
    /// "urn:be:draratro:etkdepot:v1:getEtk". Request body:
    /// &lt;GetEtkRequest xmlns="urn:be:draratro:etkdepot:v1"&gt;&lt;Identifier Type=".." Value=".." Application=".."/&gt;&lt;/GetEtkRequest&gt;;
    /// reply: &lt;GetEtkResponse&gt; with one &lt;ETK&gt; (base64 DER certificate) per token.
    /// </summary>
    public class EtkDepotServiceImpl : global::java.lang.Object, EtkDepotService
    {
        public const string NS = "urn:be:draratro:etkdepot:v1";

        public virtual global::java.util.List getETKs(string identifierType, string identifierValue, string application)
        {
            XmlElement reply = PlatformCall.call(config.ConfigValidator.ENDPOINT_ETK, "/etkdepot", NS + ":getEtk",
                createRequest(identifierType, identifierValue, application), null, null);
            global::java.util.List etks = new global::java.util.ArrayList();
            foreach (byte[] etk in readResponse(reply)) etks.add(new EncryptionToken(etk));
            if (etks.isEmpty())
            {
                throw new TechnicalConnectorException("The ETK depot holds no ETK for " + identifierType + "=" + identifierValue + (string.IsNullOrEmpty(application) ? "" : " (" + application + ")"));
            }
            return etks;
        }

        public static XmlElement createRequest(string identifierType, string identifierValue, string application)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GetEtkRequest", NS);
            XmlElement id = (XmlElement)root.AppendChild(doc.CreateElement("Identifier", NS));
            id.SetAttribute("Type", identifierType ?? "");
            id.SetAttribute("Value", identifierValue ?? "");
            id.SetAttribute("Application", application ?? "");
            return root;
        }

        /// <summary>Type, Value and Application of a GetEtkRequest.</summary>
        public static string[] readRequest(XmlElement request)
        {
            XmlElement id = request["Identifier", NS];
            if (id == null) throw new TechnicalConnectorException("GetEtkRequest without Identifier");
            return new[] { id.GetAttribute("Type"), id.GetAttribute("Value"), id.GetAttribute("Application") };
        }

        public static XmlElement createResponse(IEnumerable<byte[]> etks)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GetEtkResponse", NS);
            foreach (byte[] etk in etks) root.AppendChild(doc.CreateElement("ETK", NS)).InnerText = Convert.ToBase64String(etk);
            return root;
        }

        public static List<byte[]> readResponse(XmlElement response)
        {
            var etks = new List<byte[]>();
            foreach (XmlElement e in response.GetElementsByTagName("ETK", NS)) etks.Add(Convert.FromBase64String(e.InnerText));
            return etks;
        }
    }
}
