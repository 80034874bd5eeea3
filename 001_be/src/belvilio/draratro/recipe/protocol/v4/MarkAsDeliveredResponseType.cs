/*
 * Represents the reply to a mark-as-delivered request. It adds one body field to the data
 * inherited from StatusResponseType. The XML binding maps that field directly under the schema
 * type MarkAsDeliveredResponseType, and the getter and setter are its only other access points.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsDeliveredResponseType", "propOrder",
        new object[] { (byte)91, "securedMarkAsDeliveredResponse" } })]
    public class MarkAsDeliveredResponseType : StatusResponseType
    {
        // Optional element: if SecuredMarkAsDeliveredResponse is missing from the XML, this field
        // remains null.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsDeliveredResponse" })]
        protected internal SecuredContentType securedMarkAsDeliveredResponse;

        // Returns the stored body, or null when none was read or set.
        public virtual SecuredContentType getSecuredMarkAsDeliveredResponse()
        {
            return securedMarkAsDeliveredResponse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public MarkAsDeliveredResponseType()
        {
        }

        public virtual void setSecuredMarkAsDeliveredResponse(SecuredContentType value)
        {
            securedMarkAsDeliveredResponse = value;
        }

        // Gives .NET serialization a way to restore the object, delegating to the base class.
        [HideFromJava]
        protected MarkAsDeliveredResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
