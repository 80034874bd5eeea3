// Stand-in for the draratro connector's KGSS client implementation: sealed GetNewKey / GetKey calls to the key service.
using System;
using System.Xml;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.etee.kgss._1_0.protocol;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.sts.security;

namespace be.draratro.technicalconnector.service.kgss.impl
{
    /// <summary>
    /// Calls KGSS at endpoint.kgss (default http://127.0.0.1:PORT/kgss). Body of both calls:
    /// &lt;GetNewKeyRequest|GetKeyRequest xmlns="urn:be:draratro:kgss:v1"&gt;&lt;SealedContent&gt;base64&lt;/SealedContent&gt;&lt;/...&gt;
    /// where the content (GetNewKeyRequestContent / GetKeyRequestContent XML) is sealed for the
    /// KGSS ETK; the reply &lt;GetNewKeyResponse|GetKeyResponse&gt;&lt;SealedContent&gt; holds the
    /// response content sealed for the request's ETK, or (GetKey without ETK) sealed with its
    /// KeyEncryptionKey as bare symmetric key. GetKey is SAML secured (WS-Security).
    /// SOAP actions: urn:be:draratro:kgss:v1:getNewKey and urn:be:draratro:kgss:v1:getKey.
    /// </summary>
    public class KgssServiceImpl : global::java.lang.Object, KgssService
    {
        public const string NS = "urn:be:draratro:kgss:v1";

        public virtual GetNewKeyResponseContent getNewKey(GetNewKeyRequestContent request, Credential encryption, global::java.util.Map encryptionPrivateKeys, byte[] kgssEtk)
        {
            if (request.getETK() == null && encryption != null) request.setETK(encryption.getETK().getEncoded());
            byte[] sealedReply = call("GetNewKeyRequest", "getNewKey", request, kgssEtk, null, null);
            return GetNewKeyResponseContent.fromXml(DataUnsealer.unseal(encryptionPrivateKeys, sealedReply).getContentAsByte());
        }

        public virtual GetKeyResponseContent getKey(GetKeyRequestContent request, Credential holderOfKey, Credential encryption, global::org.w3c.dom.Element assertion, global::java.util.Map encryptionPrivateKeys, byte[] kgssEtk)
        {
            if (request.getETK() == null && request.getKeyEncryptionKey() == null && encryption != null) request.setETK(encryption.getETK().getEncoded());
            XmlElement saml = global::be.draratro.technicalconnector.service.sts.SAMLToken.toXml(assertion);
            byte[] sealedReply = call("GetKeyRequest", "getKey", request, kgssEtk, saml, holderOfKey);
            byte[] content = request.getETK() != null
                ? DataUnsealer.unseal(encryptionPrivateKeys, sealedReply).getContentAsByte()
                : DataUnsealer.unsealWithSymmKey(request.getKeyEncryptionKey(), sealedReply);
            return GetKeyResponseContent.fromXml(content);
        }

        private static byte[] call(string requestName, string operation, KgssContent content, byte[] kgssEtk, XmlElement assertion, Credential holderOfKey)
        {
            if (kgssEtk == null) throw new TechnicalConnectorException("The KGSS ETK is needed to call KGSS");
            byte[] sealedRequest = DataSealer.seal(new EncryptionToken(kgssEtk), content.toXml());
            XmlElement reply = PlatformCall.call(config.ConfigValidator.ENDPOINT_KGSS, "/kgss", NS + ":" + operation,
                wrap(requestName, sealedRequest), assertion, holderOfKey);
            return unwrap(reply);
        }

        /// <summary>&lt;name xmlns="urn:be:draratro:kgss:v1"&gt;&lt;SealedContent&gt;base64&lt;/SealedContent&gt;&lt;/name&gt;</summary>
        public static XmlElement wrap(string name, byte[] sealedContent)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement(name, NS);
            root.AppendChild(doc.CreateElement("SealedContent", NS)).InnerText = Convert.ToBase64String(sealedContent);
            return root;
        }

        public static byte[] unwrap(XmlElement message)
        {
            XmlElement e = message["SealedContent", NS];
            if (e == null) throw new TechnicalConnectorException("KGSS message " + message.LocalName + " without SealedContent");
            return Convert.FromBase64String(e.InnerText);
        }
    }
}
