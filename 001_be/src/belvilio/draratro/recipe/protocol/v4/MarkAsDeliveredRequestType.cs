/*
 * Holds one mark-as-delivered request as an XML message under the schema type
 * MarkAsDeliveredRequestType. The serializer binds its single body field directly and lists it as
 * the only property in the element order. An empty instance is built first, filled through the
 * setter, then marshalled.
 */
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsDeliveredRequestType", "propOrder",
        new object[] { (byte)91, "securedMarkAsDeliveredRequest" } })]
    public class MarkAsDeliveredRequestType : RequestType
    {
        // Mapped to the required element SecuredMarkAsDeliveredRequest, written directly into the
        // field when XML is read.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsDeliveredRequest",
            "required", true })]
        protected internal SecuredContentType securedMarkAsDeliveredRequest;

        // Stores the value without validation, including null.
        public virtual void setSecuredMarkAsDeliveredRequest(SecuredContentType value)
        {
            securedMarkAsDeliveredRequest = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public MarkAsDeliveredRequestType()
        {
        }

        public virtual SecuredContentType getSecuredMarkAsDeliveredRequest()
        {
            return securedMarkAsDeliveredRequest;
        }

        // Lets .NET serialization rebuild the object by passing its data to the base constructor.
        [HideFromJava]
        protected MarkAsDeliveredRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
