/*
 * Wraps the reply to a mark-as-undelivered request. It keeps one body field beside the status
 * fields inherited from StatusResponseType. The XML binding accesses that field directly under the
 * schema type MarkAsUnDeliveredResponseType. Outside serialization it is read and written only
 * through the getter and setter.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsUnDeliveredResponseType", "propOrder",
        new object[] { (byte)91, "securedMarkAsUnDeliveredResponse" } })]
    public class MarkAsUnDeliveredResponseType : StatusResponseType
    {
        // Not marked required, so a reply without SecuredMarkAsUnDeliveredResponse leaves this
        // field null.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsUnDeliveredResponse" })]
        protected internal SecuredContentType securedMarkAsUnDeliveredResponse;

        // Returns null when the element was absent or never set.
        public virtual SecuredContentType getSecuredMarkAsUnDeliveredResponse()
        {
            return securedMarkAsUnDeliveredResponse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public MarkAsUnDeliveredResponseType()
        {
        }

        public virtual void setSecuredMarkAsUnDeliveredResponse(SecuredContentType value)
        {
            securedMarkAsUnDeliveredResponse = value;
        }

        // Restores the object for .NET serialization through the base constructor.
        [HideFromJava]
        protected MarkAsUnDeliveredResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
