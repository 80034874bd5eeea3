/*
 * JAXB-bound SAML 2.0 types for one attribute, an audience restriction condition and an
 * authentication context. Each list property is created lazily by its getter and edited through
 * the returned list. AttributeType also keeps unmapped XML attributes in a QName-keyed map created
 * in the constructor. AudienceRestrictionType is a ConditionAbstractType and has a protected
 * constructor for .NET serialization. AuthnContextType stores its four possible children as
 * JAXBElement wrappers, so each entry's element name decides which element is written.
 */
namespace oasis.names.tc.saml._2_0.assertion
{
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlType(name = "AttributeType", propOrder = new string[] { "attributeValue" })]
    public class AttributeType : global::java.lang.Object
    {
        // nillable means a null entry in this list is written as an AttributeValue element marked
        // xsi:nil rather than being dropped, and such an element reads back as null.
        [global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;"), global::javax.xml.bind.annotation.XmlElement(name = "AttributeValue", nillable = true)]
        protected internal global::java.util.List attributeValue;
        [global::javax.xml.bind.annotation.XmlAttribute(name = "Name", required = true)]
        protected internal string name;
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "anyURI"), global::javax.xml.bind.annotation.XmlAttribute(name = "NameFormat")]
        protected internal string nameFormat;
        [global::javax.xml.bind.annotation.XmlAttribute(name = "FriendlyName")]
        protected internal string friendlyName;
        // XmlAnyAttribute collects every XML attribute on the element that no field maps, keyed by
        // its QName and holding its string value; entries put here are written back out as
        // attributes.
        [global::javax.xml.bind.annotation.XmlAnyAttribute, global::IKVM.Attributes.Signature("Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
        private global::java.util.Map otherAttributes;

        public AttributeType() : base()
        {
            // Unlike the lazily created lists, this map exists from construction, and with no
            // setter the getter returns that same map.
            otherAttributes = new global::java.util.HashMap();
        }

        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
        public virtual global::java.util.List getAttributeValue()
        {
            if (attributeValue == null)
            {
                attributeValue = new global::java.util.ArrayList();
            }
            return attributeValue;
        }

        public virtual string getName()
        {
            return name;
        }

        public virtual void setName(string value)
        {
            this.name = value;
        }

        public virtual string getNameFormat()
        {
            return nameFormat;
        }

        public virtual void setNameFormat(string value)
        {
            this.nameFormat = value;
        }

        public virtual string getFriendlyName()
        {
            return friendlyName;
        }

        public virtual void setFriendlyName(string value)
        {
            this.friendlyName = value;
        }

        [global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljavax/xml/namespace/QName;Ljava/lang/String;>;")]
        public virtual global::java.util.Map getOtherAttributes()
        {
            return otherAttributes;
        }
    }
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlType(name = "AudienceRestrictionType", propOrder = new string[] { "audience" })]
    [global::System.Serializable]
    public class AudienceRestrictionType : ConditionAbstractType
    {
        // Each string in the list becomes one Audience element holding a URI, in list order.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "anyURI"), global::javax.xml.bind.annotation.XmlElement(name = "Audience", required = true), global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
        protected internal global::java.util.List audience;

        public AudienceRestrictionType() : base()
        {
        }

        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
        public virtual global::java.util.List getAudience()
        {
            // Lazy creation; the returned list is the live one, so adding to it adds Audience
            // elements.
            if (audience == null)
            {
                audience = new global::java.util.ArrayList();
            }
            return audience;
        }

        // Only forwards the serialization data to ConditionAbstractType.
        [global::IKVM.Attributes.HideFromJava]
        protected AudienceRestrictionType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b)
        {
        }
    }
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlType(name = "AuthnContextType", propOrder = new string[] { "content" })]
    public class AuthnContextType : global::java.lang.Object
    {
        // Each entry is a JAXBElement whose name is one of the four listed elements, and list
        // order is the XML order.
        [global::javax.xml.bind.annotation.XmlElementRefsAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRefs;", "value", new object[] { (byte)91,
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "AuthnContextClassRef", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "AuthnContextDecl", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "AuthnContextDeclRef", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "AuthenticatingAuthority", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false } } }), global::IKVM.Attributes.Signature("Ljava/util/List<Ljavax/xml/bind/JAXBElement<*>;>;")]
        protected internal global::java.util.List content;

        public AuthnContextType() : base()
        {
        }

        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljavax/xml/bind/JAXBElement<*>;>;")]
        public virtual global::java.util.List getContent()
        {
            // Never returns null; callers build the content by adding wrapped elements to the
            // returned list.
            if (content == null)
            {
                content = new global::java.util.ArrayList();
            }
            return content;
        }
    }
}
