// Stand-in for the draratro etee KGSS 1.0 protocol content types (GetNewKey/GetKey request and response contents, CredentialType) with their XML form.
using System;
using System.Text;
using System.Xml;

namespace be.belvilio.draratro.etee.kgss._1_0.protocol
{
    /// <summary>
    /// Shared XML reading/writing of the KGSS contents. Each content is one element in
    /// namespace <see cref="NS"/> whose children hold base64 bytes or text; a content travels
    /// sealed (see KgssServiceImpl in the connector for the envelope).
    /// </summary>
    public abstract class KgssContent : global::java.lang.Object
    {
        public const string NS = "urn:be:belvilio:draratro:etee:kgss:1_0:protocol";

        protected abstract string rootName();
        protected abstract void write(XmlElement root);
        protected abstract void read(XmlElement root);

        /// <summary>The content as UTF-8 XML bytes.</summary>
        public virtual byte[] toXml()
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement(rootName(), NS);
            doc.AppendChild(root);
            write(root);
            return Encoding.UTF8.GetBytes(doc.OuterXml);
        }

        protected static T parse<T>(byte[] xml) where T : KgssContent, new()
        {
            T content = new T();
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(xml));
            if (doc.DocumentElement.LocalName != content.rootName() || doc.DocumentElement.NamespaceURI != NS)
            {
                throw new global::be.draratro.technicalconnector.exception.TechnicalConnectorException("Expected a KGSS " + content.rootName() + " but got " + doc.DocumentElement.Name);
            }
            content.read(doc.DocumentElement);
            return content;
        }

        protected static void add(XmlElement parent, string name, byte[] value)
        {
            if (value != null) add(parent, name, Convert.ToBase64String(value));
        }

        protected static XmlElement add(XmlElement parent, string name, string value)
        {
            XmlElement e = parent.OwnerDocument.CreateElement(name, NS);
            if (value != null) e.InnerText = value;
            parent.AppendChild(e);
            return e;
        }

        protected static byte[] bytes(XmlElement parent, string name)
        {
            XmlElement e = parent[name, NS];
            return e == null ? null : Convert.FromBase64String(e.InnerText);
        }
    }

    /// <summary>One allowed reader of a new key: a SAML attribute (namespace, name) with the accepted values.</summary>
    public class CredentialType : global::java.lang.Object
    {
        private string @namespace;
        private string name;
        private readonly global::java.util.List values = new global::java.util.ArrayList();

        public virtual string getNamespace() { return @namespace; }
        public virtual void setNamespace(string value) { @namespace = value; }
        public virtual string getName() { return name; }
        public virtual void setName(string value) { name = value; }
        public virtual global::java.util.List getValues() { return values; }
    }

    /// <summary>Asks KGSS for a new key that the allowed readers may fetch later; the reply is sealed for ETK.</summary>
    public class GetNewKeyRequestContent : KgssContent
    {
        private byte[] etk;
        private readonly global::java.util.List allowedReaders = new global::java.util.ArrayList();

        public virtual byte[] getETK() { return etk; }
        public virtual void setETK(byte[] value) { etk = value; }
        public virtual global::java.util.List getAllowedReaders() { return allowedReaders; }

        public static GetNewKeyRequestContent fromXml(byte[] xml) { return parse<GetNewKeyRequestContent>(xml); }

        protected override string rootName() { return "GetNewKeyRequestContent"; }

        protected override void write(XmlElement root)
        {
            add(root, "ETK", etk);
            for (global::java.util.Iterator it = allowedReaders.iterator(); it.hasNext();)
            {
                CredentialType reader = (CredentialType)it.next();
                XmlElement e = add(root, "AllowedReader", (string)null);
                e.SetAttribute("Namespace", reader.getNamespace());
                e.SetAttribute("Name", reader.getName());
                for (global::java.util.Iterator v = reader.getValues().iterator(); v.hasNext();) add(e, "Value", (string)v.next());
            }
        }

        protected override void read(XmlElement root)
        {
            etk = bytes(root, "ETK");
            foreach (XmlElement e in root.GetElementsByTagName("AllowedReader", NS))
            {
                CredentialType reader = new CredentialType();
                reader.setNamespace(e.GetAttribute("Namespace"));
                reader.setName(e.GetAttribute("Name"));
                foreach (XmlElement v in e.GetElementsByTagName("Value", NS)) reader.getValues().add(v.InnerText);
                allowedReaders.add(reader);
            }
        }
    }

    /// <summary>KGSS's answer to GetNewKey: the new AES key and its identifier.</summary>
    public class GetNewKeyResponseContent : KgssContent
    {
        private byte[] newKey;
        private byte[] newKeyIdentifier;

        public virtual byte[] getNewKey() { return newKey; }
        public virtual void setNewKey(byte[] value) { newKey = value; }
        public virtual byte[] getNewKeyIdentifier() { return newKeyIdentifier; }
        public virtual void setNewKeyIdentifier(byte[] value) { newKeyIdentifier = value; }

        public static GetNewKeyResponseContent fromXml(byte[] xml) { return parse<GetNewKeyResponseContent>(xml); }

        protected override string rootName() { return "GetNewKeyResponseContent"; }

        protected override void write(XmlElement root)
        {
            add(root, "NewKey", newKey);
            add(root, "NewKeyIdentifier", newKeyIdentifier);
        }

        protected override void read(XmlElement root)
        {
            newKey = bytes(root, "NewKey");
            newKeyIdentifier = bytes(root, "NewKeyIdentifier");
        }
    }

    /// <summary>
    /// Asks KGSS for a known key by identifier; the reply is sealed for ETK, or, without an ETK,
    /// with KeyEncryptionKey as a bare symmetric key.
    /// </summary>
    public class GetKeyRequestContent : KgssContent
    {
        private byte[] etk;
        private byte[] keyEncryptionKey;
        private byte[] keyIdentifier;

        public virtual byte[] getETK() { return etk; }
        public virtual void setETK(byte[] value) { etk = value; }
        public virtual byte[] getKeyEncryptionKey() { return keyEncryptionKey; }
        public virtual void setKeyEncryptionKey(byte[] value) { keyEncryptionKey = value; }
        public virtual byte[] getKeyIdentifier() { return keyIdentifier; }
        public virtual void setKeyIdentifier(byte[] value) { keyIdentifier = value; }

        public static GetKeyRequestContent fromXml(byte[] xml) { return parse<GetKeyRequestContent>(xml); }

        protected override string rootName() { return "GetKeyRequestContent"; }

        protected override void write(XmlElement root)
        {
            add(root, "ETK", etk);
            add(root, "KeyEncryptionKey", keyEncryptionKey);
            add(root, "KeyIdentifier", keyIdentifier);
        }

        protected override void read(XmlElement root)
        {
            etk = bytes(root, "ETK");
            keyEncryptionKey = bytes(root, "KeyEncryptionKey");
            keyIdentifier = bytes(root, "KeyIdentifier");
        }
    }

    /// <summary>KGSS's answer to GetKey: the key's bytes.</summary>
    public class GetKeyResponseContent : KgssContent
    {
        private byte[] key;

        public virtual byte[] getKey() { return key; }
        public virtual void setKey(byte[] value) { key = value; }

        public static GetKeyResponseContent fromXml(byte[] xml) { return parse<GetKeyResponseContent>(xml); }

        protected override string rootName() { return "GetKeyResponseContent"; }

        protected override void write(XmlElement root) { add(root, "Key", key); }

        protected override void read(XmlElement root) { key = bytes(root, "Key"); }
    }
}
