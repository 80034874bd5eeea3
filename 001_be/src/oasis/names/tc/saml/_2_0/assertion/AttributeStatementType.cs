/*
 * Binds a SAML attribute statement whose children can be plain attributes or encrypted attributes,
 * held in one ordered list. The getter creates the list lazily and returns the live instance. The
 * protected constructor serves .NET serialization, which the [Serializable] attribute enables.
 */
namespace oasis.names.tc.saml._2_0.assertion
{
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD), global::javax.xml.bind.annotation.XmlType(name = "AttributeStatementType", propOrder = new string[] { "attributeOrEncryptedAttribute" })]
    [global::System.Serializable]
    public class AttributeStatementType : StatementAbstractType
    {
        // The element name decides the class: an Attribute element unmarshals to AttributeType,
        // and an EncryptedAttribute element unmarshals to EncryptedElementType. Because both kinds
        // share one list, their relative order is kept.
        [global::javax.xml.bind.annotation.XmlElementsAttribute(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElements;", "value", new object[] { (byte)91,
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Attribute", "type", new object[] { (byte)99, "Loasis/names/tc/saml/_2_0/assertion/AttributeType, be-business-connector-recipe, Version=1/16/1/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;" } },
    new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "EncryptedAttribute", "type", new object[] { (byte)99, "Loasis/names/tc/saml/_2_0/assertion/EncryptedElementType, connector-utilities-external, Version=4/0/0/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;" } } } }), global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/Object;>;")]
        protected internal global::java.util.List attributeOrEncryptedAttribute;

        public AttributeStatementType() : base()
        {
        }

        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Object;>;")]
        public virtual global::java.util.List getAttributeOrEncryptedAttribute()
        {
            // Never returns null; callers add items to the returned list.
            if (attributeOrEncryptedAttribute == null)
            {
                attributeOrEncryptedAttribute = new global::java.util.ArrayList();
            }
            return attributeOrEncryptedAttribute;
        }

        // Passes the serialized data straight to the base class and restores no fields of its own.
        [global::IKVM.Attributes.HideFromJava]
        protected AttributeStatementType(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : base(a, b)
        {
        }
    }
}
