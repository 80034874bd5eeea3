/*
 * Holds one list-relations request as an XML message. Its single field is the request body,
 * written under the schema type ListRelationsRequestType. The serializer reads and writes that
 * field directly. Callers create it with the no-argument constructor, fill it with the setter and
 * read it with the getter.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "ListRelationsRequestType", "propOrder",
        new object[] { (byte)91, "securedListRelationsRequest" } })]
    public class ListRelationsRequestType : RequestType
    {
        // Mapped to the required element SecuredListRelationsRequest. Because access is by field,
        // unmarshalling fills it without going through the setter.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredListRelationsRequest",
            "required", true })]
        protected internal SecuredContentType securedListRelationsRequest;

        // Stores the value as given, with no check, so null is accepted.
        public virtual void setSecuredListRelationsRequest(SecuredContentType value)
        {
            securedListRelationsRequest = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public ListRelationsRequestType()
        {
        }

        public virtual SecuredContentType getSecuredListRelationsRequest()
        {
            return securedListRelationsRequest;
        }

        // Rebuilds the object during .NET serialization by handing the stored data to the base
        // constructor.
        [HideFromJava]
        protected ListRelationsRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
