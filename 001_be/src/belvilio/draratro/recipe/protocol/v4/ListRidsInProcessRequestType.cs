/*
 * Holds one list-rids-in-process request as an XML message under the schema type
 * ListRidsInProcessRequestType. Its only field is the body, read and written by the serializer
 * directly and named as the sole property in the element order. An empty instance is created first
 * and then filled through the setter.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRidsInProcessRequestType", "propOrder",
        new object[] { (byte)91, "securedListRidsInProcessRequest" } })]
    public class ListRidsInProcessRequestType : RequestType
    {
        // Mapped to the required element SecuredListRidsInProcessRequest. Unmarshalling assigns
        // the field directly rather than calling the setter.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRidsInProcessRequest",
            "required", true })]
        protected internal SecuredContentType securedListRidsInProcessRequest;

        // Stores the value unchecked, so null is accepted.
        public virtual void setSecuredListRidsInProcessRequest(SecuredContentType value)
        {
            securedListRidsInProcessRequest = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public ListRidsInProcessRequestType()
        {
        }

        public virtual SecuredContentType getSecuredListRidsInProcessRequest()
        {
            return securedListRidsInProcessRequest;
        }

        // Lets .NET serialization rebuild the object by forwarding its data to the base
        // constructor.
        [HideFromJava]
        protected ListRidsInProcessRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
