/*
 * Declares the XML types of a history lookup exchange: a request wrapper, its parameter object and
 * a response wrapper. The request and response wrappers carry their payloads only as byte arrays,
 * ListRidsHistoryParamSealed and ListRidsHistoryResultSealed. ListRidsHistoryParam therefore never
 * appears inside them as an object, and these classes do no conversion between the object and its
 * bytes themselves.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber {
    
    
    /// <summary>
    /// propOrder fixes the element order as sealed parameter, optional security token, program
    /// identification, then Mguid. Every element except the token is required.
    /// </summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "listRidsHistory", propOrder = new string[] { "listRidsHistoryParamSealed", "securityToken", "programIdentification", "mguid" })]
    [XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class ListRidsHistory : java.lang.Object {
        [XmlElement(name = "ListRidsHistoryParamSealed", required = true)]
        protected internal byte[] listRidsHistoryParamSealed;
        
        // Held as a JAXBElement through XmlElementRef rather than as a plain value, so the
        // element's name and nil state travel with it. Being optional, it stays null when the
        // element is absent, and getSecurityToken then returns null.
        [XmlElementRef(name = "SecurityToken", type = typeof(javax.xml.bind.JAXBElement), required = false)]
        protected internal javax.xml.bind.JAXBElement securityToken;
        
        [XmlElement(name = "ProgramIdentification", required = true)]
        protected internal string programIdentification;
        
        [XmlElement(name = "Mguid", required = true)]
        protected internal string mguid;
    
        public ListRidsHistory() {
        }
        
        public virtual void setListRidsHistoryParamSealed(byte[] value) {
            this.listRidsHistoryParamSealed = value;
        }
        public virtual void setProgramIdentification(string value) {
            this.programIdentification = value;
        }
        public virtual void setMguid(string value) {
            this.mguid = value;
        }
        public virtual byte[] getListRidsHistoryParamSealed() {
            return this.listRidsHistoryParamSealed;
        }
        public virtual javax.xml.bind.JAXBElement getSecurityToken() {
            return this.securityToken;
        }
        public virtual void setSecurityToken(javax.xml.bind.JAXBElement value) {
            this.securityToken = value;
        }
        public virtual string getProgramIdentification() {
            return this.programIdentification;
        }
        public virtual string getMguid() {
            return this.mguid;
        }
    }
    
    
    /// <summary>
    /// Extends PartyIdentification, so in the serialized form this class's four elements follow the
    /// inherited ones, in the listed propOrder.
    /// </summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "listRidsHistoryParam", propOrder = new string[] { "symmKey", "activeResults", "page", "session" })]
    [XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class ListRidsHistoryParam : be.recipe.services.core.PartyIdentification {
        // symmKey is the only element of this class marked required; the other three may be
        // absent.
        [XmlElement(required = true)]
        protected internal byte[] symmKey;
        
        // A boxed Boolean rather than bool, so null (element absent) stays distinct from false.
        // isActiveResults and getActiveResults both return this same field.
        protected internal java.lang.Boolean activeResults;
        
        protected internal be.recipe.services.core.Page page;

        // Kept as raw bytes. ListRidsHistoryResult declares a session byte array of the same type.
        protected internal byte[] session;
        
        public virtual void setSymmKey(byte[] value) {
            this.symmKey = value;
        }
        
        public ListRidsHistoryParam() {
        }
        
        public virtual byte[] getSymmKey() {
            return this.symmKey;
        }
        
        public virtual java.lang.Boolean isActiveResults() {
            return this.activeResults;
        }
        public virtual void setActiveResults(java.lang.Boolean value){
            this.activeResults = value;
        }
        public virtual be.recipe.services.core.Page getPage() {
            return this.page;
        }
        public virtual void setPage(be.recipe.services.core.Page value){
            this.page = value;
        }
        public virtual byte[] getSession() {
            return this.session;
        }
        public virtual void setSession(byte[] value){
            this.session = value;
        }
        public virtual java.lang.Boolean getActiveResults() {
            return this.activeResults;
        }
    }
    
    
    /// <summary>
    /// Carries the result only as required sealed bytes. Nothing in this class decodes them into a
    /// ListRidsHistoryResult.
    /// </summary>
    [XmlAccessorType(XmlAccessType.__Enum.FIELD)]
    [XmlType(name = "listRidsHistoryResponse", propOrder = new string[] { "listRidsHistoryResultSealed" })]
    [XmlRootElement(@namespace = "http://services.recipe.be/prescriber")]
    public class ListRidsHistoryResponse : java.lang.Object {
        [XmlElement(name = "ListRidsHistoryResultSealed", required = true)]
        protected internal byte[] listRidsHistoryResultSealed;
        
        public virtual byte[] getListRidsHistoryResultSealed() {
            return this.listRidsHistoryResultSealed;
        }
    
        public ListRidsHistoryResponse() {
        }
        
        public virtual void setListRidsHistoryResultSealed(byte[] value) {
            this.listRidsHistoryResultSealed = value;
        }
    }
}
