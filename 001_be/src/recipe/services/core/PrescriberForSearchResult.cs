/*
 * Identifies a prescriber in search results as two XML attributes, a required id and an optional
 * type, read and written through the fields; unlike PrescriberForPrescription it carries no name.
 */
namespace be.recipe.services.core {
    [javax.xml.bind.annotation.XmlAccessorTypeAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlAccessorType;", 
        "value", 
        new object[] {
            (byte)101, 
            "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", 
            "FIELD"}})]
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlType;", 
        "name", 
        "prescriberForSearchResult"})]
    public class PrescriberForSearchResult : java.lang.Object {
        // Required only in the mapping: nothing in this class rejects a null id, and a new
        // instance starts with id null.
        [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlAttribute;", 
            "name", 
            "id", 
            "required", 
            true})]
        protected internal string id;

        // Left off the element when null.
        [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlAttribute;", 
            "name", 
            "type"})]
        protected internal string type;

        public virtual string getType() {
            return type;
        }

        public virtual string getId() {
            return id;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)37)]
        public PrescriberForSearchResult() {
        }

        // Stores the value as given; id and type are set independently and in any order.
        public virtual void setId(string value) {
            id = value;
        }

        public virtual void setType(string value) {
            type = value;
        }
    }
}
