/*
 * Represents the reply to a list-reservations request. It adds one body field to what
 * StatusResponseType already holds. The XML binding maps that field directly under the schema type
 * ListReservationsResponseType. The getter and setter are the only members that touch it outside
 * serialization.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListReservationsResponseType", "propOrder",
        new object[] { (byte)91, "securedListReservationsResponse" } })]
    public class ListReservationsResponseType : StatusResponseType
    {
        // This element is optional, so it is left null when the incoming XML lacks
        // SecuredListReservationsResponse.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListReservationsResponse" })]
        protected internal SecuredContentType securedListReservationsResponse;

        // Returns whatever the field holds, null when nothing was unmarshalled or set.
        public virtual SecuredContentType getSecuredListReservationsResponse()
        {
            return securedListReservationsResponse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public ListReservationsResponseType()
        {
        }

        public virtual void setSecuredListReservationsResponse(SecuredContentType value)
        {
            securedListReservationsResponse = value;
        }

        // Gives .NET serialization a way to rebuild the object; all the work is done by the base
        // constructor.
        [HideFromJava]
        protected ListReservationsResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
