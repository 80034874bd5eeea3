// Stand-in for the javax.xml.bind.annotation annotations (JAXB API): each Java annotation is an interface plus an attribute class holding its values.
using System;

namespace javax.xml.bind.annotation
{
    /// <summary>Java enum XmlAccessType; the constants are usable as attribute arguments.</summary>
    public sealed class XmlAccessType
    {
        /// <summary>
        /// Each annotation here is an empty interface, unlike Java annotation types, which declare
        /// element methods such as name() and namespace(). The values exist only as properties of
        /// the attribute classes, and most elements that were never set read back as null or false
        /// instead of the default JAXB declares.
        /// </summary>
        private XmlAccessType() { }

        [Serializable]
        public enum __Enum { PROPERTY = 0, FIELD = 1, PUBLIC_MEMBER = 2, NONE = 3 }

        public const __Enum PROPERTY = __Enum.PROPERTY;
        public const __Enum FIELD = __Enum.FIELD;
        public const __Enum PUBLIC_MEMBER = __Enum.PUBLIC_MEMBER;
        public const __Enum NONE = __Enum.NONE;
    }

    public interface XmlAccessorType { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct)]
    public sealed class XmlAccessorTypeAttribute : JaxbAnnotationAttribute, XmlAccessorType
    {
        public XmlAccessorTypeAttribute() { }
        public XmlAccessorTypeAttribute(object[] definition) : base(definition) { }
        public XmlAccessorTypeAttribute(XmlAccessType.__Enum value) { this.value = value; }

        public XmlAccessType.__Enum value
        {
            get
            {
                object v = Get("value");
                if (v is XmlAccessType.__Enum e) return e;
                XmlAccessType.__Enum parsed;
                if (v != null && Enum.TryParse(v.ToString(), out parsed)) return parsed;
                return XmlAccessType.__Enum.PUBLIC_MEMBER;
            }
            set { Set("value", value); }
        }
    }

    public interface XmlType { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum)]
    public sealed class XmlTypeAttribute : JaxbAnnotationAttribute, XmlType
    {
        public XmlTypeAttribute() { }
        public XmlTypeAttribute(object[] definition) : base(definition) { }
        public XmlTypeAttribute(string name = null, string @namespace = null, string[] propOrder = null)
        {
            if (name != null) Set("name", name);
            if (@namespace != null) Set("namespace", @namespace);
            if (propOrder != null) Set("propOrder", propOrder);
        }

        /// <summary>
        /// An unset name or namespace reads as null here, where JAXB's default is "##default"
        /// (IsDefault treats both the same). An unset propOrder and factoryMethod also read as
        /// null, where JAXB gives an array holding one empty string and an empty string, and an
        /// unset factoryClass reads as null instead of XmlType.DEFAULT.
        /// </summary>
        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string Name { get { return name; } set { name = value; } }
        public string TypeName { get { return name; } set { name = value; } }
        public string @namespace { get { return GetString("namespace"); } set { Set("namespace", value); } }
        public string Namespace { get { return @namespace; } set { @namespace = value; } }
        public string[] propOrder { get { return GetStrings("propOrder"); } set { Set("propOrder", value); } }
        public string[] PropOrder { get { return propOrder; } set { propOrder = value; } }
        public System.Type factoryClass { get { return GetClass("factoryClass"); } set { Set("factoryClass", value); } }
        public string factoryMethod { get { return GetString("factoryMethod"); } set { Set("factoryMethod", value); } }
    }

    public interface XmlRootElement { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum)]
    public sealed class XmlRootElementAttribute : JaxbAnnotationAttribute, XmlRootElement
    {
        public XmlRootElementAttribute() { }
        public XmlRootElementAttribute(object[] definition) : base(definition) { }
        public XmlRootElementAttribute(string name = null, string @namespace = null)
        {
            if (name != null) Set("name", name);
            if (@namespace != null) Set("namespace", @namespace);
        }

        /// <summary>
        /// An unset name or namespace reads as null, where JAXB's default for both is "##default".
        /// </summary>
        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string Name { get { return name; } set { name = value; } }
        public string ElementName { get { return name; } set { name = value; } }
        public string @namespace { get { return GetString("namespace"); } set { Set("namespace", value); } }
        public string Namespace { get { return @namespace; } set { @namespace = value; } }
    }

    public interface XmlElement { }

    /// <summary>
    /// AllowMultiple lets this attribute repeat on a member, while Java's XmlElement is not
    /// repeatable and several of them go inside XmlElements.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true)]
    public sealed class XmlElementAttribute : JaxbAnnotationAttribute, XmlElement
    {
        public XmlElementAttribute() { }
        public XmlElementAttribute(object[] definition) : base(definition) { }
        public XmlElementAttribute(string name = null, string @namespace = null, bool required = false, bool nillable = false, System.Type type = null, string defaultValue = null)
        {
            if (name != null) Set("name", name);
            if (@namespace != null) Set("namespace", @namespace);
            Set("required", required);
            Set("nillable", nillable);
            if (type != null) Set("type", type);
            if (defaultValue != null) Set("defaultValue", defaultValue);
        }

        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string Name { get { return name; } set { name = value; } }
        public string ElementName { get { return name; } set { name = value; } }
        public string @namespace { get { return GetString("namespace"); } set { Set("namespace", value); } }
        public string Namespace { get { return @namespace; } set { @namespace = value; } }
        public bool required { get { return GetBool("required"); } set { Set("required", value); } }
        public bool Required { get { return required; } set { required = value; } }
        public bool nillable { get { return GetBool("nillable"); } set { Set("nillable", value); } }
        public bool Nillable { get { return nillable; } set { nillable = value; } }
        public bool IsNullable { get { return nillable; } set { nillable = value; } }
        /// <summary>
        /// An unset type reads as null instead of XmlElement.DEFAULT, and an unset defaultValue
        /// reads as null instead of JAXB's string holding the single NUL character.
        /// </summary>
        public System.Type type { get { return GetClass("type"); } set { Set("type", value); } }
        public System.Type Type { get { return type; } set { type = value; } }
        public string defaultValue { get { return GetString("defaultValue"); } set { Set("defaultValue", value); } }
    }

    public interface XmlElements { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlElementsAttribute : JaxbAnnotationAttribute, XmlElements
    {
        public XmlElementsAttribute() { }
        public XmlElementsAttribute(object[] definition) : base(definition) { }

        /// <summary>The XmlElement annotations of the choice.</summary>
        public object[] value { get { return GetAnnotations<XmlElementAttribute>("value"); } set { Set("value", value); } }

        internal XmlElementAttribute[] Elements { get { return GetAnnotations<XmlElementAttribute>("value"); } }
    }

    public interface XmlElementRef { }

    /// <summary>
    /// This attribute may repeat here, while Java's XmlElementRef is not repeatable and goes inside
    /// XmlElementRefs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public sealed class XmlElementRefAttribute : JaxbAnnotationAttribute, XmlElementRef
    {
        public XmlElementRefAttribute() { }
        public XmlElementRefAttribute(object[] definition) : base(definition) { }
        public XmlElementRefAttribute(string name = null, string @namespace = null, System.Type type = null, bool required = true)
        {
            if (name != null) Set("name", name);
            if (@namespace != null) Set("namespace", @namespace);
            if (type != null) Set("type", type);
            Set("required", required);
        }

        public string name { get { return GetString("name"); } set { Set("name", value); } }
        /// <summary>
        /// An unset namespace reads as null, where JAXB's default for XmlElementRef is the empty
        /// string.
        /// </summary>
        public string @namespace { get { return GetString("namespace"); } set { Set("namespace", value); } }
        public string Namespace { get { return @namespace; } set { @namespace = value; } }
        public System.Type type { get { return GetClass("type"); } set { Set("type", value); } }
        public bool required { get { return GetBool("required", true); } set { Set("required", value); } }
    }

    public interface XmlElementRefs { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlElementRefsAttribute : JaxbAnnotationAttribute, XmlElementRefs
    {
        public XmlElementRefsAttribute() { }
        public XmlElementRefsAttribute(object[] definition) : base(definition) { }

        /// <summary>The XmlElementRef annotations of the choice.</summary>
        public object[] value { get { return GetAnnotations<XmlElementRefAttribute>("value"); } set { Set("value", value); } }

        internal XmlElementRefAttribute[] Refs { get { return GetAnnotations<XmlElementRefAttribute>("value"); } }
    }

    public interface XmlAttribute { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlAttributeAttribute : JaxbAnnotationAttribute, XmlAttribute
    {
        public XmlAttributeAttribute() { }
        public XmlAttributeAttribute(object[] definition) : base(definition) { }
        public XmlAttributeAttribute(string name = null, string @namespace = null, bool required = false)
        {
            if (name != null) Set("name", name);
            if (@namespace != null) Set("namespace", @namespace);
            Set("required", required);
        }

        /// <summary>
        /// An unset name or namespace reads as null, where JAXB's default for both is "##default".
        /// </summary>
        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string Name { get { return name; } set { name = value; } }
        public string AttributeName { get { return name; } set { name = value; } }
        public string @namespace { get { return GetString("namespace"); } set { Set("namespace", value); } }
        public string Namespace { get { return @namespace; } set { @namespace = value; } }
        public bool required { get { return GetBool("required"); } set { Set("required", value); } }
        public bool Required { get { return required; } set { required = value; } }
    }

    public interface XmlSchemaType { }

    /// <summary>
    /// This attribute may repeat here, while Java collects several of them in XmlSchemaTypes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public sealed class XmlSchemaTypeAttribute : JaxbAnnotationAttribute, XmlSchemaType
    {
        public XmlSchemaTypeAttribute() { }
        public XmlSchemaTypeAttribute(object[] definition) : base(definition) { }
        public XmlSchemaTypeAttribute(string name = null, string @namespace = null, System.Type type = null)
        {
            if (name != null) Set("name", name);
            if (@namespace != null) Set("namespace", @namespace);
            if (type != null) Set("type", type);
        }

        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string Name { get { return name; } set { name = value; } }
        /// <summary>
        /// An unset namespace reads as null, where JAXB's default is the XML Schema namespace.
        /// </summary>
        public string @namespace { get { return GetString("namespace"); } set { Set("namespace", value); } }
        public System.Type type { get { return GetClass("type"); } set { Set("type", value); } }
    }

    public interface XmlSeeAlso { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class XmlSeeAlsoAttribute : JaxbAnnotationAttribute, XmlSeeAlso
    {
        public XmlSeeAlsoAttribute() { }
        public XmlSeeAlsoAttribute(object[] definition) : base(definition) { }
        public XmlSeeAlsoAttribute(System.Type[] value) { Set("value", value); }

        public System.Type[] value { get { return GetTypes("value"); } set { Set("value", value); } }
    }

    public interface XmlEnum { }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
    public sealed class XmlEnumAttribute : JaxbAnnotationAttribute, XmlEnum
    {
        public XmlEnumAttribute() { }
        public XmlEnumAttribute(object[] definition) : base(definition) { }
        public XmlEnumAttribute(System.Type value) { Set("value", value); }

        /// <summary>
        /// An unset value reads as null, where JAXB's default is String.class.
        /// </summary>
        public System.Type value { get { return GetClass("value"); } set { Set("value", value); } }
    }

    public interface XmlEnumValue { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class XmlEnumValueAttribute : JaxbAnnotationAttribute, XmlEnumValue
    {
        public XmlEnumValueAttribute() { }
        public XmlEnumValueAttribute(object[] definition) : base(definition) { }
        public XmlEnumValueAttribute(string value) { Set("value", value); }

        public string value { get { return GetString("value"); } set { Set("value", value); } }
    }

    public interface XmlElementDecl { }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class XmlElementDeclAttribute : JaxbAnnotationAttribute, XmlElementDecl
    {
        public XmlElementDeclAttribute() { }
        public XmlElementDeclAttribute(object[] definition) : base(definition) { }
        public XmlElementDeclAttribute(string name = null, string @namespace = null, System.Type scope = null, string substitutionHeadNamespace = null, string substitutionHeadName = null, string defaultValue = null)
        {
            if (name != null) Set("name", name);
            if (@namespace != null) Set("namespace", @namespace);
            if (scope != null) Set("scope", scope);
            if (substitutionHeadNamespace != null) Set("substitutionHeadNamespace", substitutionHeadNamespace);
            if (substitutionHeadName != null) Set("substitutionHeadName", substitutionHeadName);
            if (defaultValue != null) Set("defaultValue", defaultValue);
        }

        public string name { get { return GetString("name"); } set { Set("name", value); } }
        public string @namespace { get { return GetString("namespace"); } set { Set("namespace", value); } }
        public string Namespace { get { return @namespace; } set { @namespace = value; } }
        /// <summary>
        /// An unset scope reads as null instead of XmlElementDecl.GLOBAL. An unset
        /// substitutionHeadNamespace reads as null instead of "##default", and an unset
        /// substitutionHeadName reads as null instead of the empty string.
        /// </summary>
        public System.Type scope { get { return GetClass("scope"); } set { Set("scope", value); } }
        public string substitutionHeadNamespace { get { return GetString("substitutionHeadNamespace"); } set { Set("substitutionHeadNamespace", value); } }
        public string substitutionHeadName { get { return GetString("substitutionHeadName"); } set { Set("substitutionHeadName", value); } }
        public string defaultValue { get { return GetString("defaultValue"); } set { Set("defaultValue", value); } }
    }

    public interface XmlAnyElement { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlAnyElementAttribute : JaxbAnnotationAttribute, XmlAnyElement
    {
        public XmlAnyElementAttribute() { }
        public XmlAnyElementAttribute(object[] definition) : base(definition) { }
        public XmlAnyElementAttribute(bool lax = false, System.Type value = null)
        {
            Set("lax", lax);
            if (value != null) Set("value", value);
        }

        public bool lax { get { return GetBool("lax"); } set { Set("lax", value); } }
        /// <summary>
        /// An unset value reads as null, where JAXB's default is W3CDomHandler.class.
        /// </summary>
        public System.Type value { get { return GetClass("value"); } set { Set("value", value); } }
    }

    public interface XmlAnyAttribute { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlAnyAttributeAttribute : JaxbAnnotationAttribute, XmlAnyAttribute
    {
        public XmlAnyAttributeAttribute() { }
        public XmlAnyAttributeAttribute(object[] definition) : base(definition) { }
    }

    public interface XmlValue { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlValueAttribute : JaxbAnnotationAttribute, XmlValue
    {
        public XmlValueAttribute() { }
        public XmlValueAttribute(object[] definition) : base(definition) { }
    }

    public interface XmlTransient { }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class XmlTransientAttribute : JaxbAnnotationAttribute, XmlTransient
    {
        public XmlTransientAttribute() { }
        public XmlTransientAttribute(object[] definition) : base(definition) { }
    }

    public interface XmlRegistry { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class XmlRegistryAttribute : JaxbAnnotationAttribute, XmlRegistry
    {
        public XmlRegistryAttribute() { }
        public XmlRegistryAttribute(object[] definition) : base(definition) { }
    }

    public interface XmlList { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class XmlListAttribute : JaxbAnnotationAttribute, XmlList
    {
        public XmlListAttribute() { }
        public XmlListAttribute(object[] definition) : base(definition) { }
    }

    public interface XmlID { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlIDAttribute : JaxbAnnotationAttribute, XmlID
    {
        public XmlIDAttribute() { }
        public XmlIDAttribute(object[] definition) : base(definition) { }
    }

    public interface XmlIDREF { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlIDREFAttribute : JaxbAnnotationAttribute, XmlIDREF
    {
        public XmlIDREFAttribute() { }
        public XmlIDREFAttribute(object[] definition) : base(definition) { }
    }

    public interface XmlMixed { }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class XmlMixedAttribute : JaxbAnnotationAttribute, XmlMixed
    {
        public XmlMixedAttribute() { }
        public XmlMixedAttribute(object[] definition) : base(definition) { }
    }
}
