/*
 * Wraps the reply to a mark-as-archived request. It adds a single body field to the status data
 * inherited from StatusResponseType. The XML binding accesses that field directly under the schema
 * type MarkAsArchivedResponseType. Outside serialization it is read and written only through the
 * getter and setter.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsArchivedResponseType", "propOrder",
        new object[] { (byte)91, "securedMarkAsArchivedResponse" } })]
    public class MarkAsArchivedResponseType : StatusResponseType
    {
        // Not required, so a reply lacking SecuredMarkAsArchivedResponse leaves the field null.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsArchivedResponse" })]
        protected internal SecuredContentType securedMarkAsArchivedResponse;

        // Returns null when the element was absent or nothing was set.
        public virtual SecuredContentType getSecuredMarkAsArchivedResponse()
        {
            return securedMarkAsArchivedResponse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public MarkAsArchivedResponseType()
        {
        }

        public virtual void setSecuredMarkAsArchivedResponse(SecuredContentType value)
        {
            securedMarkAsArchivedResponse = value;
        }

        // Restores the object for .NET serialization through the base constructor.
        [HideFromJava]
        protected MarkAsArchivedResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
