/*
 * Request wrapper for fetching a prescription as a prescriber. It carries a byte payload, an
 * optional security token and two identifying strings, all bound by field. PropOrder fixes the
 * output order: the sealed payload first, then the security token, the program identification and
 * the Mguid. Each element uses the capitalised name set on its field. The accessors only store and
 * return references, so the payload array is shared with the caller.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionForPrescriber", PropOrder=new string[] {
            "getPrescriptionForPrescriberParamSealed", 
            "securityToken", 
            "programIdentification", 
            "mguid"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class GetPrescriptionForPrescriber : global::java.lang.Object
    {
        #region Supporting methods
        #region IKVM specific methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetPrescriptionForPrescriber()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        // Opaque bytes whose name matches GetPrescriptionForPrescriberParam; no code in these
        // classes converts between the two.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="GetPrescriptionForPrescriberParamSealed", Required=true)]
        protected internal byte[] getPrescriptionForPrescriberParamSealed;
    
        // Typed as Object and not marked required, so the token is optional and any object can be
        // assigned without a type check.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="SecurityToken")]
        protected internal global::System.Object securityToken;
    
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="ProgramIdentification", Required=true)]
        protected internal global::System.String programIdentification;
    
        // Required like ProgramIdentification; both are plain strings stored without validation.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="Mguid", Required=true)]
        protected internal global::System.String mguid;
        #endregion
    
        #region Methods
        public virtual void setGetPrescriptionForPrescriberParamSealed(byte[] value) {
            this.getPrescriptionForPrescriberParamSealed = value;
        }
    
        public virtual void setProgramIdentification(global::System.String value) {
            this.programIdentification = value;
        }
    
        public virtual void setMguid(global::System.String value) {
            this.mguid = value;
        }
    
        public virtual byte[] getGetPrescriptionForPrescriberParamSealed() {
            return this.getPrescriptionForPrescriberParamSealed;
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
