/*
 * Wraps the reply to a list-relations request. It adds one body field to the status fields
 * inherited from StatusResponseType. The XML binding reads and writes that field directly, under
 * the schema type ListRelationsResponseType. Code that reads a reply goes through the getter, and
 * code that builds one goes through the setter.
 */
using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    [Serializable]
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101,
        "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;",
        "FIELD" } })]
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRelationsResponseType", "propOrder",
        new object[] { (byte)91, "securedListRelationsResponse" } })]
    public class ListRelationsResponseType : StatusResponseType
    {
        // Unlike the request element, this one is not marked required, so a reply may arrive
        // without it. The field then stays null.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRelationsResponse" })]
        protected internal SecuredContentType securedListRelationsResponse;

        // Returns null if the element was absent or nothing was set.
        public virtual SecuredContentType getSecuredListRelationsResponse()
        {
            return securedListRelationsResponse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public ListRelationsResponseType()
        {
        }

        public virtual void setSecuredListRelationsResponse(SecuredContentType value)
        {
            securedListRelationsResponse = value;
        }

        // Lets .NET serialization restore the object through the base class constructor.
        [HideFromJava]
        protected ListRelationsResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
