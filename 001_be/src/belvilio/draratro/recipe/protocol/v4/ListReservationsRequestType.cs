/*
 * Carries one list-reservations request as an XML message. The serializer works on its single
 * field directly, under the schema type ListReservationsRequestType, with that field as the only
 * entry in the property order. An instance is made empty and then filled through the setter before
 * it is marshalled.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListReservationsRequestType", "propOrder",
        new object[] { (byte)91, "securedListReservationsRequest" } })]
    public class ListReservationsRequestType : RequestType
    {
        // Bound to the required element SecuredListReservationsRequest. Unmarshalling writes the
        // field itself, so logic added to the setter would not run then.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListReservationsRequest",
            "required", true })]
        protected internal SecuredContentType securedListReservationsRequest;

        // Plain assignment with no validation; a null value is stored as is.
        public virtual void setSecuredListReservationsRequest(SecuredContentType value)
        {
            securedListReservationsRequest = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public ListReservationsRequestType()
        {
        }

        public virtual SecuredContentType getSecuredListReservationsRequest()
        {
            return securedListReservationsRequest;
        }

        // Restores the object for .NET serialization by passing both arguments to the base
        // constructor.
        [HideFromJava]
        protected ListReservationsRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
