/*
 * Holds an ordered list of sort keys for prescriptions, each a SortedBy that pairs a
 * PrescriptionAttribute with a SortOrder. JAXB reads and writes the list through the field, one
 * sortedBy element per entry. Other code calls getSortedBy, which creates the list on first use,
 * and adds or removes entries on that live list, since there is no setter.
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
        "PrescriptionSortedBy", 
        "propOrder", 
        new object[] {
            (byte)91, 
            "sortedBy"}})]
    public class PrescriptionSortedBy : java.lang.Object {
        // Null until getSortedBy first runs or JAXB fills it; it is marked as a required element,
        // yet a new object holds no entries.
        [javax.xml.bind.annotation.XmlElementAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlElement;", 
            "required", 
            true})]
        [IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lbe/recipe/services/core/PrescriptionSortedBy$SortedBy;>;")]
        protected internal global::java.util.List sortedBy;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)52)]
        public PrescriptionSortedBy() {
        }

        // Alias for getSortedBy: returns the same list object, creating it first if needed.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)87)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lbe/recipe/services/core/PrescriptionSortedBy$SortedBy;>;")]
        public virtual global::java.util.List getSortedBies() {
            return getSortedBy();
        }

        // Creates an empty ArrayList on the first call and keeps it, so every later call returns
        // that same list and never null; changes to the list are changes to this object.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            30, 
            104, 
            139})]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lbe/recipe/services/core/PrescriptionSortedBy$SortedBy;>;")]
        public virtual global::java.util.List getSortedBy() {
            if (sortedBy == null) {
                sortedBy = new java.util.ArrayList();
            }
            return sortedBy;
        }

        // Declared with an empty type name, so it has no named type of its own in the schema and
        // is defined inline inside sortedBy.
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
            ""})]
        public class SortedBy : java.lang.Object {
            // A required attribute written with the constant's XML string; for example,
            // PRESCRIPTION_DATE appears as attribute="prescription-date".
            [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] {
                (byte)64, 
                "Ljavax/xml/bind/annotation/XmlAttribute;", 
                "name", 
                "attribute", 
                "required", 
                true})]
            protected internal PrescriptionAttribute attribute;

            // A required attribute holding the direction as a SortOrder; the setters accept null
            // for either field, so both stay unset until the caller sets them.
            [javax.xml.bind.annotation.XmlAttributeAttribute(new object[] {
                (byte)64, 
                "Ljavax/xml/bind/annotation/XmlAttribute;", 
                "name", 
                "order", 
                "required", 
                true})]
            protected internal global::be.recipe.services.core.SortOrder order;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute((ushort)111)]
            public SortedBy() {
            }

            public virtual void setAttribute(PrescriptionAttribute value) {
                attribute = value;
            }

            public virtual void setOrder(global::be.recipe.services.core.SortOrder value) {
                order = value;
            }

            public virtual PrescriptionAttribute getAttribute() {
                return attribute;
            }

            public virtual global::be.recipe.services.core.SortOrder getOrder() {
                return order;
            }
        }
    }
}
