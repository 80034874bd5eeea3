/*
 * JAXB-bound SAML 2.0 assertion types that map XML elements and attributes onto fields. With FIELD
 * access, JAXB reads and writes the annotated fields directly, and the getters and setters serve
 * program code. Single-valued properties have plain get/set pairs. List-valued properties have
 * only a getter that creates an empty ArrayList on first call and returns the live list, so
 * callers add items to that list. AssertionType nests NameIDType, SubjectType, ConditionsType and
 * AdviceType, and its propOrder fixes the order in which they appear as child elements.
 */
namespace oasis.names.tc.saml._2_0.assertion
{
    /// <summary>
    /// The only propOrder entry is the text value, so an Action element carries its string as text
    /// content plus one Namespace attribute.
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlType(name = "ActionType", propOrder = new string[] { "value" })]
    public class ActionType : global::java.lang.Object
    {
        // XmlValue maps this string to the element's text content rather than to a child element.
        [global::javax.xml.bind.annotation.XmlValueAttribute]
        protected internal string value;
        // Declared required, but the setter does not enforce it; the field stays null until
        // setNamespace is called.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "anyURI"), global::javax.xml.bind.annotation.XmlAttribute(name = "Namespace", required = true)]
        protected internal string @namespace;

        public ActionType() : base()
        {
        }

        public virtual string getValue()
        {
            return value;
        }

        public virtual void setValue(string value)
        {
            this.value = value;
        }

        public virtual string getNamespace()
        {
            return @namespace;
        }

        public virtual void setNamespace(string value)
        {
            this.@namespace = value;
        }
    }
    /// <summary>
    /// Advice holds a mixed, ordered list of assertion references, assertions and other elements.
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlType(name = "AdviceType", propOrder = new string[] { "assertionIDRefOrAssertionURIRefOrAssertion" })]
    public class AdviceType : global::java.lang.Object
    {
        // Four named SAML elements are matched by name and kept as JAXBElement wrappers. The lax
        // XmlAnyElement lets any other child be kept: it becomes a bound object if JAXB knows its
        // element name, and otherwise a DOM Element. List order is the XML order.
        [global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;"), global::javax.xml.bind.annotation.XmlElementRefsAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRefs;", "value", new object[] { (byte)91,
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "AssertionIDRef", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "AssertionURIRef", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "Assertion", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementRef;", "name", "EncryptedAssertion", "namespace", "urn:oasis:names:tc:SAML:2.0:assertion", "type", new object[] { (byte)99, "Ljavax/xml/bind/JAXBElement, IKVM/Java, Version=8/4/5/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;" }, "required", false } } }), global::javax.xml.bind.annotation.XmlAnyElementAttribute(lax = true)]
        protected internal global::java.util.List assertionIDRefOrAssertionURIRefOrAssertion;

        public AdviceType() : base()
        {
        }

        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
        public virtual global::java.util.List getAssertionIDRefOrAssertionURIRefOrAssertion()
        {
            // Lazy creation means the getter never returns null, and with no setter the returned
            // list is the only way to change the contents.
            if (assertionIDRefOrAssertionURIRefOrAssertion == null)
            {
                assertionIDRefOrAssertionURIRefOrAssertion = new global::java.util.ArrayList();
            }
            return assertionIDRefOrAssertionURIRefOrAssertion;
        }
    }
    /// <summary>
    /// propOrder sets the child element sequence written on marshalling, in the order issuer,
    /// signature, subject, conditions, advice, statements; reordering this array changes the XML
    /// output.
    /// </summary>
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlType(name = "AssertionType", propOrder = new string[] {
            "issuer",
            "signature",
            "subject",
            "conditions",
            "advice",
            "statementOrAuthnStatementOrAuthzDecisionStatement"
        })]
    public class AssertionType : global::java.lang.Object
    {
        [global::javax.xml.bind.annotation.XmlElement(name = "Issuer", required = true)]
        protected internal NameIDType issuer;
        // Unlike its siblings, Signature is bound in the XML Signature namespace, not the SAML
        // assertion namespace.
        [global::javax.xml.bind.annotation.XmlElement(name = "Signature", @namespace = "http://www.w3.org/2000/09/xmldsig#")]
        protected internal org.w3._2000._09.xmldsig_.SignatureType signature;
        [global::javax.xml.bind.annotation.XmlElement(name = "Subject")]
        protected internal SubjectType subject;
        [global::javax.xml.bind.annotation.XmlElement(name = "Conditions")]
        protected internal ConditionsType conditions;
        [global::javax.xml.bind.annotation.XmlElement(name = "Advice")]
        protected internal AdviceType advice;
        // Each XmlElement entry maps an element name to the Java class used for it. The Statement
        // entry names no class, so it falls back to the list's declared element type,
        // StatementAbstractType.
        [global::IKVM.Attributes.Signature("Ljava/util/List<Loasis/names/tc/saml/_2_0/assertion/StatementAbstractType;>;"), global::javax.xml.bind.annotation.XmlElementsAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElements;", "value", new object[] { (byte)91,
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Statement" },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "AuthnStatement", "type", new object[] { (byte)99, "Loasis/names/tc/saml/_2_0/assertion/AuthnStatementType, be-business-connector-recipe, Version=1/16/1/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "AuthzDecisionStatement", "type", new object[] { (byte)99, "Loasis/names/tc/saml/_2_0/assertion/AuthzDecisionStatementType, be-business-connector-recipe, Version=1/16/1/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "AttributeStatement", "type", new object[] { (byte)99, "Loasis/names/tc/saml/_2_0/assertion/AttributeStatementType, be-business-connector-recipe, Version=1/16/1/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } } } })]
        protected internal global::java.util.List statementOrAuthnStatementOrAuthzDecisionStatement;
        [global::javax.xml.bind.annotation.XmlAttribute(name = "Version", required = true)]
        protected internal string version;
        // CollapsedStringAdapter trims the ID and collapses inner whitespace, and XmlID makes the
        // value a target that IDREF fields in the same document can resolve to.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "ID"), global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(value = typeof(global::javax.xml.bind.annotation.adapters.CollapsedStringAdapter)), global::javax.xml.bind.annotation.XmlAttribute(name = "ID", required = true), global::javax.xml.bind.annotation.XmlID]
        protected internal string id;
        // CalendarAdapter converts between the xsd:dateTime attribute text and the Calendar held
        // here.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(name = "dateTime"), global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(value = typeof(global::be.recipe.common.util.CalendarAdapter)), global::javax.xml.bind.annotation.XmlAttribute(name = "IssueInstant", required = true)]
        protected internal global::java.util.Calendar issueInstant;

        public AssertionType() : base()
        {
        }

        public virtual NameIDType getIssuer()
        {
            return issuer;
        }

        public virtual void setIssuer(NameIDType value)
        {
            this.issuer = value;
        }

        public virtual org.w3._2000._09.xmldsig_.SignatureType getSignature()
        {
            return signature;
        }

        public virtual void setSignature(org.w3._2000._09.xmldsig_.SignatureType value)
        {
            this.signature = value;
        }

        public virtual SubjectType getSubject()
        {
            return subject;
        }

        public virtual void setSubject(SubjectType value)
        {
            this.subject = value;
        }

        public virtual ConditionsType getConditions()
        {
            return conditions;
        }

        public virtual void setConditions(ConditionsType value)
        {
            this.conditions = value;
        }

        public virtual AdviceType getAdvice()
        {
            return advice;
        }

        public virtual void setAdvice(AdviceType value)
        {
            this.advice = value;
        }

        [global::IKVM.Attributes.Signature("()Ljava/util/List<Loasis/names/tc/saml/_2_0/assertion/StatementAbstractType;>;")]
        public virtual global::java.util.List getStatementOrAuthnStatementOrAuthzDecisionStatement()
        {
            // Created on first access, like the advice list, so repeated calls return the same
            // list instance.
            if (statementOrAuthnStatementOrAuthzDecisionStatement == null)
            {
                statementOrAuthnStatementOrAuthzDecisionStatement = new global::java.util.ArrayList();
            }
            return statementOrAuthnStatementOrAuthzDecisionStatement;
        }

        public virtual string getVersion()
        {
            return version;
        }

        public virtual void setVersion(string value)
        {
            this.version = value;
        }

        public virtual string getID()
        {
            return id;
        }

        public virtual void setID(string value)
        {
            this.id = value;
        }

        public virtual global::java.util.Calendar getIssueInstant()
        {
            return issueInstant;
        }

        public virtual void setIssueInstant(global::java.util.Calendar value)
        {
            this.issueInstant = value;
        }
    }
}
