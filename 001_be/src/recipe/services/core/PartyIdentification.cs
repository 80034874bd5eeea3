/*
 * Groups party identifiers for a call: prescriber, executor and patient ids, a type and a quality
 * string, and a mandate holder id and type. JAXB reads and writes the fields directly and emits
 * them as elements in that order. Each setter stores its value unchanged and each getter returns
 * the stored value, so nothing checks formats, requires any id, or ties fields together, and every
 * field is null until set. XmlSeeAlso lets a JAXB context built for this class also bind the
 * listed parameter classes, such as ListRelationsParam and RevokePrescriptionParam.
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
        "partyIdentification", 
        "propOrder", 
        new object[] {
            (byte)91, 
            "prescriberId", 
            "executorId", 
            "patientId", 
            "type", 
            "quality", 
            "mandateHolderId", 
            "mandateHolderType"}})]
    [javax.xml.bind.annotation.XmlSeeAlsoAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlSeeAlso;", 
        "value", 
        new object[] {
            (byte)91, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/executor/ListRelationsParam, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/patient/ListOpenRidsParam, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/patient/RevokePrescriptionParam, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/patient/GetPrescriptionForPatientParam, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/prescriber/RevokePrescriptionParam, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/prescriber/ListRidsHistoryParam, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}, 
            new object[] {
                (byte)99, 
                "Lbe/recipe/services/prescriber/ValidationPropertiesParam, be-business-connector-recipe, Version=1/16/5/0, Culture=neutral, PublicKeyToken=7762ac3508466d32;"}}})]
    public class PartyIdentification : java.lang.Object {
        // None of the three id fields is marked required, so an instance may carry any subset of
        // them, including none.
        protected internal string prescriberId;

        protected internal string executorId;

        protected internal string patientId;

        // type and quality are free strings here; no enum or check limits their values.
        protected internal string type;

        protected internal string quality;

        // mandateHolderId and mandateHolderType are separate fields; setting one neither sets nor
        // clears the other.
        protected internal string mandateHolderId;

        // XmlSchemaType string makes the enum appear in the schema as plain xs:string; a null
        // value leaves the element out of the output.
        [javax.xml.bind.annotation.XmlSchemaTypeAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlSchemaType;", 
            "name", 
            "string"})]
        protected internal MandateHolderType mandateHolderType;

        // The accessors appear in a different order from the fields; only propOrder decides the
        // order of the XML elements.
        public virtual string getMandateHolderId() {
            return mandateHolderId;
        }

        public virtual string getExecutorId() {
            return executorId;
        }

        public virtual void setMandateHolderId(string value) {
            mandateHolderId = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)67)]
        public PartyIdentification() {
        }

        public virtual string getPrescriberId() {
            return prescriberId;
        }

        // Setting prescriberId leaves executorId and patientId as they were.
        public virtual void setPrescriberId(string value) {
            prescriberId = value;
        }

        public virtual void setExecutorId(string value) {
            executorId = value;
        }

        public virtual string getPatientId() {
            return patientId;
        }

        public virtual void setPatientId(string value) {
            patientId = value;
        }

        public virtual string getType() {
            return type;
        }

        public virtual void setType(string value) {
            type = value;
        }

        public virtual string getQuality() {
            return quality;
        }

        public virtual void setQuality(string value) {
            quality = value;
        }

        public virtual MandateHolderType getMandateHolderType() {
            return mandateHolderType;
        }

        // Stores the enum constant as given, null included.
        public virtual void setMandateHolderType(MandateHolderType value) {
            mandateHolderType = value;
        }
    }
}
