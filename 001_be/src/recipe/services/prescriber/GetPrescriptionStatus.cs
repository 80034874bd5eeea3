/*
 * Request wrapper for asking the status of a prescription. It carries a required byte payload, an
 * optional security token and two required identifying strings, all bound by field. PropOrder
 * writes them in this order: sealed payload, security token, program identification, Mguid. Each
 * uses the capitalised element name set on its field. The accessors only assign and return
 * references, with no validation.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionStatus", PropOrder=new string[] {
            "getPrescriptionStatusParamSealed", 
            "securityToken", 
            "programIdentification", 
            "mguid"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class GetPrescriptionStatus : global::java.lang.Object
    {
        #region Supporting methods
        #region IKVM specific methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetPrescriptionStatus()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        // Opaque bytes named after GetPrescriptionStatusParam; nothing here builds or reads them.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="GetPrescriptionStatusParamSealed", Required=true)]
        protected internal byte[] getPrescriptionStatusParamSealed;
    
        // Typed as Object and optional, so any object or null can be stored here without a type
        // check.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="SecurityToken")]
        protected internal global::System.Object securityToken;
    
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="ProgramIdentification", Required=true)]
        protected internal global::System.String programIdentification;
    
        // Required in the schema mapping, but the setter stores null or any string unchecked.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="Mguid", Required=true)]
        protected internal global::System.String mguid;
        #endregion
    
        #region Methods
        public virtual void setGetPrescriptionStatusParamSealed(byte[] value) {
            this.getPrescriptionStatusParamSealed = value;
        }
    
        public virtual void setProgramIdentification(global::System.String value) {
            this.programIdentification = value;
        }
    
        public virtual void setMguid(global::System.String value) {
            this.mguid = value;
        }
    
        public virtual byte[] getGetPrescriptionStatusParamSealed() {
            return this.getPrescriptionStatusParamSealed;
        }
    
        public virtual global::System.Object getSecurityToken() {
            return this.securityToken;
        }
    
        public virtual void setSecurityToken(global::System.Object value) {
            this.securityToken = value;
        }
    
        public virtual global::System.String getProgramIdentification() {
            return this.programIdentification;
        }
    
        public virtual global::System.String getMguid() {
            return this.mguid;
        }
        #endregion
    }
}
