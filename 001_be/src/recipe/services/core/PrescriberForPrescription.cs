/*
 * Describes a prescriber as three XML attributes on one element (id, type and name), mapped
 * through the fields; the accessors only store and return those strings.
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
        "prescriberForPrescription"})]
    public class PrescriberForPrescription : java.lang.Object {
        // Marked required in the XML mapping, but the constructor leaves it null and setId accepts
        // null, so it stays null until a caller sets it.
        [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlAttribute;", 
            "name", 
            "id", 
            "required", 
            true})]
        protected internal string id;

        // type and name are optional attributes; when null they are left off the element.
        [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlAttribute;", 
            "name", 
            "type"})]
        protected internal string type;

        [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlAttribute;", 
            "name", 
            "name"})]
        protected internal string name;

        // The accessors are out of field order, which changes nothing, since each attribute
        // carries its own name.
        public virtual string getId() {
            return id;
        }

        public virtual string getType() {
            return type;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)38)]
        public PrescriberForPrescription() {
        }

        public virtual void setId(string value) {
            id = value;
        }

        public virtual void setType(string value) {
            type = value;
        }

        public virtual string getName() {
            return name;
        }

        public virtual void setName(string value) {
            name = value;
        }
    }
}
