/*
 * Carries one mark-as-undelivered request as an XML message under the schema type
 * MarkAsUnDeliveredRequestType. Its only field is the body, which the serializer reads and writes
 * directly instead of through the accessors. Callers create it empty, fill it with the setter and
 * hand it to the marshaller.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsUnDeliveredRequestType", "propOrder",
        new object[] { (byte)91, "securedMarkAsUnDeliveredRequest" } })]
    public class MarkAsUnDeliveredRequestType : RequestType
    {
        // Required element SecuredMarkAsUnDeliveredRequest. Unmarshalling assigns this field
        // directly, bypassing the setter.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsUnDeliveredRequest",
            "required", true })]
        protected internal SecuredContentType securedMarkAsUnDeliveredRequest;

        // Assigns as given with no checks, so null is kept.
        public virtual void setSecuredMarkAsUnDeliveredRequest(SecuredContentType value)
        {
            securedMarkAsUnDeliveredRequest = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public MarkAsUnDeliveredRequestType()
        {
        }

        public virtual SecuredContentType getSecuredMarkAsUnDeliveredRequest()
        {
            return securedMarkAsUnDeliveredRequest;
        }

        // Rebuilds the object for .NET serialization by forwarding both arguments to the base
        // constructor.
        [HideFromJava]
        protected MarkAsUnDeliveredRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
