/*
 * Wraps the reply to a list-rids-history request. It keeps one body field beside the status fields
 * inherited from StatusResponseType. The XML binding maps that field directly under the schema
 * type ListRidsHistoryResponseType. Outside serialization it is read and written only through the
 * getter and setter.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRidsHistoryResponseType", "propOrder",
        new object[] { (byte)91, "securedListRidsHistoryResponse" } })]
    public class ListRidsHistoryResponseType : StatusResponseType
    {
        // Not marked required, so a reply without SecuredListRidsHistoryResponse leaves this field
        // null.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRidsHistoryResponse" })]
        protected internal SecuredContentType securedListRidsHistoryResponse;

        // Returns null when the element was missing or never set.
        public virtual SecuredContentType getSecuredListRidsHistoryResponse()
        {
            return securedListRidsHistoryResponse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public ListRidsHistoryResponseType()
        {
        }

        public virtual void setSecuredListRidsHistoryResponse(SecuredContentType value)
        {
            securedListRidsHistoryResponse = value;
        }

        // Restores the object for .NET serialization through the base constructor.
        [HideFromJava]
        protected ListRidsHistoryResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
