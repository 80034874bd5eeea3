/*
 * Carries one mark-as-archived request as an XML message under the schema type
 * ListRidsInProcessRequestType's sibling MarkAsArchivedRequestType. Its single body field is read
 * and written by the serializer directly, never through the accessors. Callers create it empty,
 * set the body, then marshal it.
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
    [XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "MarkAsArchivedRequestType", "propOrder",
        new object[] { (byte)91, "securedMarkAsArchivedRequest" } })]
    public class MarkAsArchivedRequestType : RequestType
    {
        // Required element SecuredMarkAsArchivedRequest. Unmarshalling fills the field itself, so
        // setter logic would be skipped.
        [XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredMarkAsArchivedRequest",
            "required", true })]
        protected internal SecuredContentType securedMarkAsArchivedRequest;

        // Plain assignment; null passes through unchecked.
        public virtual void setSecuredMarkAsArchivedRequest(SecuredContentType value)
        {
            securedMarkAsArchivedRequest = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public MarkAsArchivedRequestType()
        {
        }

        public virtual SecuredContentType getSecuredMarkAsArchivedRequest()
        {
            return securedMarkAsArchivedRequest;
        }

        // Rebuilds the object during .NET serialization by forwarding its data to the base
        // constructor.
        [HideFromJava]
        protected MarkAsArchivedRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
        {
        }
    }
}
