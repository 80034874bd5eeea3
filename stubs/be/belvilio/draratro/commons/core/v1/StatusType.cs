// Stand-in for the draratro commons core v1 schema types (StatusType, LocalisedString, LangageType, IdentifierType, ObjectFactory), JAXB-bound.
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.commons.core.v1
{
    /// <summary>A reply status: a code ("100"/"200" on success) and localised messages.</summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "StatusType", propOrder = new string[] { "code", "messages" })]
    public class StatusType : global::java.lang.Object
    {
        [XmlElement(name = "Code", required = true)]
        protected internal string code;

        [XmlElement(name = "Message", type = typeof(LocalisedString))]
        protected internal global::java.util.List messages;

        public virtual string getCode() { return code; }
        public virtual void setCode(string value) { code = value; }

        public virtual global::java.util.List getMessages()
        {
            if (messages == null) messages = new global::java.util.ArrayList();
            return messages;
        }
    }

    /// <summary>A text with its language in the "Lang" attribute.</summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "LocalisedString", propOrder = new string[] { "value" })]
    public class LocalisedString : global::java.lang.Object
    {
        [XmlValue]
        protected internal string value;

        [XmlAttribute(name = "Lang")]
        protected internal LangageType lang;

        public virtual string getValue() { return value; }
        public virtual void setValue(string value) { this.value = value; }
        public virtual LangageType getLang() { return lang; }
        public virtual void setLang(LangageType value) { lang = value; }
    }

    /// <summary>Language codes, exchanged as their constant names ("FR", "NL", "EN", "DE").</summary>
    [XmlEnum]
    [XmlType(name = "LangageType")]
    public sealed class LangageType : global::java.lang.Enum
    {
        public static LangageType FR { get; } = new LangageType("FR", 0);
        public static LangageType NL { get; } = new LangageType("NL", 1);
        public static LangageType EN { get; } = new LangageType("EN", 2);
        public static LangageType DE { get; } = new LangageType("DE", 3);

        private LangageType(string name, int ordinal) : base(name, ordinal) { }

        public string value() { return name(); }

        public static LangageType[] values() { return new LangageType[] { FR, NL, EN, DE }; }

        public static LangageType fromValue(string v)
        {
            foreach (LangageType t in values())
            {
                if (t.name() == v) return t;
            }
            throw new global::java.lang.IllegalArgumentException(v);
        }
    }

    /// <summary>An identifier ("Id") with its type ("Type", e.g. NIHII, SSIN, CBE).</summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "IdentifierType", propOrder = new string[] { "id", "type" })]
    public class IdentifierType : global::java.lang.Object
    {
        [XmlElement(name = "Id", required = true)]
        protected internal string id;

        [XmlElement(name = "Type", required = true)]
        protected internal string type;

        public virtual string getId() { return id; }
        public virtual void setId(string value) { id = value; }
        public virtual string getType() { return type; }
        public virtual void setType(string value) { type = value; }
    }

    [XmlRegistry]
    public class ObjectFactory : global::java.lang.Object
    {
        public virtual StatusType createStatusType() { return new StatusType(); }
        public virtual LocalisedString createLocalisedString() { return new LocalisedString(); }
        public virtual IdentifierType createIdentifierType() { return new IdentifierType(); }
    }
}
