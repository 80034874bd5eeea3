/*
 * Defines the decoded form of a history lookup result: a response holding a list of items, a
 * more-results flag and a session byte array. Each item pairs a rid string with a prescription
 * status. Items are added through the list that getItems creates on demand, since the class offers
 * no setter for it.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber {
    
    
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "listRidsHistoryResult", propOrder = new string[] { "items", "hasMoreResults", "session" })]
    [XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class ListRidsHistoryResult : be.recipe.services.core.ResponseType {
        protected internal java.util.List items;
        
        // Boxed, so it is null when the element was absent. isHasMoreResults and getHasMoreResults
        // return the same value, and callers must allow for null as well as true or false.
        protected internal java.lang.Boolean hasMoreResults;
        
        protected internal byte[] session;
        
        public ListRidsHistoryResult() {
        }
        
        // Creates the backing list on first call, so it never returns null, and returns the live
        // list for callers to fill or read.
        public virtual java.util.List getItems() {
            if ((this.items == null)) {
                this.items = new java.util.ArrayList();
            }
            return this.items;
        }
        
        public virtual java.lang.Boolean isHasMoreResults() {
            return this.hasMoreResults;
        }
        public virtual void setHasMoreResults(java.lang.Boolean value){
            this.hasMoreResults = value;
        }
        
        public virtual byte[] getSession() {
            return this.session;
        }
        public virtual void setSession(byte[] value){
            this.session = value;
        }
        public virtual java.lang.Boolean getHasMoreResults() {
            return this.hasMoreResults;
        }
    }
    
    
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "listRidsHistoryResultItem", propOrder = new string[] { "rid", "prescriptionStatus" })]
    [XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class ListRidsHistoryResultItem : java.lang.Object {
        protected internal string rid;
        
        // XmlSchemaType string declares the status as an xs:string in the schema rather than as a
        // separate enumeration type.
        [XmlSchemaType(name = "string")]
        protected internal be.recipe.services.core.PrescriptionStatus prescriptionStatus;
        
        public ListRidsHistoryResultItem() {
        }

        public virtual void setRid(string value) {
            this.rid = value;
        }
        
        public virtual void setPrescriptionStatus(be.recipe.services.core.PrescriptionStatus value) {
            this.prescriptionStatus = value;
        }
        public virtual string getRid() {
            return this.rid;
        }
        public virtual be.recipe.services.core.PrescriptionStatus getPrescriptionStatus() {
            return this.prescriptionStatus;
        }
    }
}
