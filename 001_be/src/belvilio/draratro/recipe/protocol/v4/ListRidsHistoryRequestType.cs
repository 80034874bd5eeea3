/*
 * Carries one list-rids-history request as an XML message under the schema type
 * ListRidsHistoryRequestType. The body is a single field that the serializer accesses directly, so
 * reading and writing XML never goes through the accessors. Callers use the empty constructor,
 * then the setter, then hand the object to the marshaller.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRidsHistoryRequestType", "propOrder",
        new object[] { (byte)91, "securedListRidsHistoryRequest" } })]
    public class ListRidsHistoryRequestType : RequestType
    {
        // Required element SecuredListRidsHistoryRequest, filled straight into the field during
        // unmarshalling.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRidsHistoryRequest",
            "required", true })]
        protected internal SecuredContentType securedListRidsHistoryRequest;

        // Assigns without any checks, so null is stored too.
        public virtual void setSecuredListRidsHistoryRequest(SecuredContentType value)
        {
            securedListRidsHistoryRequest = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public ListRidsHistoryRequestType()
        {
        }

        public virtual SecuredContentType getSecuredListRidsHistoryRequest()
        {
            return securedListRidsHistoryRequest;
        }

        // Passes .NET serialization data to the base class so the object can be rebuilt.
        [HideFromJava]
        protected ListRidsHistoryRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
