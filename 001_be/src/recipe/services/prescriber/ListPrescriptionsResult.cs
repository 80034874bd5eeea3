/*
 * Defines the XML-bound result of a prescription listing: a response object holding one optional
 * Partial block, which holds a flag and a growable list of Prescription entries. Binding is
 * field-based, so JAXB reads and writes the protected fields directly, and the getters and setters
 * serve application code. A caller fills the structure by creating a Partial, adding Prescription
 * objects to the list that getPrescription returns, and passing the Partial to setPartial. There
 * is no setter for the list itself.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber {
    
    
    /// <summary>
    /// Field access means JAXB binds the partial field itself. Since the field is not marked
    /// required, a null partial is left out of the XML output.
    /// </summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "listPrescriptionsResult", propOrder = new string[] { "partial" })]
    [XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class ListPrescriptionsResult : be.recipe.services.core.ResponseType {
        // Stays null until setPartial is called or a partial element is read, so callers of
        // getPartial must handle null.
        protected internal ListPrescriptionsResult.Partial partial;
        
        public virtual ListPrescriptionsResult.Partial getPartial() {
            return this.partial;
        }
        
        public ListPrescriptionsResult() {
        }
        
        public virtual void setPartial(ListPrescriptionsResult.Partial value){
            this.partial = value;
        }
        
        [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
        [XmlType(name = "", propOrder = new string[] { "prescription" })]
        [XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
        public class Partial : be.recipe.services.core.PartialResult {
            // A raw list, so nothing at compile time restricts what is added to it. It stays null
            // until getPrescription creates it.
            protected internal java.util.List prescription;
            
            // Primitive bool, so it reads false whenever it was never set. Because it is a
            // required attribute it is always written out, as false in that case.
            [XmlAttribute(name = "hasHidden", required = true)]
            protected internal bool hasHidden;
            
            // A plural alias that returns the same list instance as getPrescription, so additions
            // made through either one are seen through both.
            public virtual java.util.List getPrescriptions() {
                return this.getPrescription();
            }
            
            public virtual bool isHasHidden() {
                return this.hasHidden;
            }
            
            // Creates the list on first call, so it never returns null. The result is the live
            // backing field, and adding to it is the only way to populate the entries.
            public virtual java.util.List getPrescription() {
                if ((this.prescription == null)) {
                    this.prescription = new java.util.ArrayList();
                }
                return this.prescription;
            }
            
            public Partial() {
            }
            
            public virtual void setHasHidden(bool value){
                this.hasHidden = value;
            }
            
            // Every field of this entry is an XML attribute except prescriber, which is a required
            // child element.
            [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
            [XmlType(name = "", propOrder = new string[] { })]
            [XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
            public class Prescription : java.lang.Object {
                [XmlElement(required = true)]
                protected internal be.recipe.services.core.PrescriberForSearchResult prescriber;
                
                [XmlAttribute(name = "rid", required = true)]
                protected internal string rid;
                
                [XmlAttribute(name = "status", required = true)]
                protected internal be.recipe.services.core.PrescriptionStatus status;
                
                // XmlSchemaType date makes date and validUntil serialize as xs:date values rather
                // than full date-times.
                [XmlAttribute(name = "date", required = true)]
                [XmlSchemaType(name = "date")]
                protected internal javax.xml.datatype.XMLGregorianCalendar date;
                
                [XmlAttribute(name = "valid-until", required = true)]
                [XmlSchemaType(name = "date")]
                protected internal javax.xml.datatype.XMLGregorianCalendar validUntil;
                
                [XmlAttribute(name = "vision-other-prescribers", required = true)]
                protected internal be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;
                
                [XmlAttribute(name = "encryption-key", required = true)]
                protected internal string encryptionKey;
                
                // The only attribute not marked required, so it may be absent, in which case
                // getEncryptedContent returns null. As a byte array it is written in base64 text
                // form.
                [XmlAttribute(name = "encrypted-content")]
                protected internal byte[] encryptedContent;
                
                public virtual string getRid() {
                    return this.rid;
                }
                
                public virtual javax.xml.datatype.XMLGregorianCalendar getDate() {
                    return this.date;
                }

                public virtual javax.xml.datatype.XMLGregorianCalendar getValidUntil() {
                    return this.validUntil;
                }
                
                public virtual be.recipe.services.core.PrescriptionStatus getStatus() {
                    return this.status;
                }
                
                public virtual be.recipe.services.core.PrescriberForSearchResult getPrescriber() {
                    return this.prescriber;
                }
                
                public virtual be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers() {
                    return this.visionOtherPrescribers;
                }
                
                public virtual byte[] getEncryptedContent() {
                    return this.encryptedContent;
                }
                
                public virtual string getEncryptionKey() {
                    return this.encryptionKey;
                }
                
                public Prescription() {
                }
                
                public virtual void setPrescriber(be.recipe.services.core.PrescriberForSearchResult value) {
                    this.prescriber = value;
                }
                
                public virtual void setRid(string value) {
                    this.rid = value;
                }
                
                public virtual void setStatus(be.recipe.services.core.PrescriptionStatus value) {
                    this.status = value;
                }
                
                public virtual void setDate(javax.xml.datatype.XMLGregorianCalendar value) {
                    this.date = value;
                }
                
                public virtual void setValidUntil(javax.xml.datatype.XMLGregorianCalendar value) {
                    this.validUntil = value;
                }
                
                public virtual void setVisionOtherPrescribers(be.recipe.services.core.VisionOtherPrescribers value) {
                    this.visionOtherPrescribers = value;
                }
                
                public virtual void setEncryptionKey(string value) {
                    this.encryptionKey = value;
                }
                
                public virtual void setEncryptedContent(byte[] value) {
                    this.encryptedContent = value;
                }
            }
        }
    }
}
