/*
 * Represents the reply to a list-rids-in-process request. It adds one body field to the data
 * inherited from StatusResponseType. The field is bound directly to XML under the schema type
 * ListRidsInProcessResponseType, and the getter and setter are its only other access points.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRidsInProcessResponseType", "propOrder",
        new object[] { (byte)91, "securedListRidsInProcessResponse" } })]
    public class ListRidsInProcessResponseType : StatusResponseType
    {
        // Optional element: when SecuredListRidsInProcessResponse is absent from the XML, the
        // field stays null.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRidsInProcessResponse" })]
        protected internal SecuredContentType securedListRidsInProcessResponse;

        // Returns the stored body, null if none was unmarshalled or set.
        public virtual SecuredContentType getSecuredListRidsInProcessResponse()
        {
            return securedListRidsInProcessResponse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public ListRidsInProcessResponseType()
        {
        }

        public virtual void setSecuredListRidsInProcessResponse(SecuredContentType value)
        {
            securedListRidsInProcessResponse = value;
        }

        // Gives .NET serialization a way to rebuild the object, delegating to the base class.
        [HideFromJava]
        protected ListRidsInProcessResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
