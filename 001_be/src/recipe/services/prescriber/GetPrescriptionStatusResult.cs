/*
 * Returns the outcome of a status lookup by extending ResponseType with the prescription status
 * and an executor id. These two elements are written in that order, after any elements the base
 * type binds. Both are optional and may be null. The accessors neither validate nor convert.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionStatusResult", PropOrder=new string[] {
            "prescriptionStatus", 
            "executorId"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class GetPrescriptionStatusResult : global::be.recipe.services.core.ResponseType
    {
        #region Supporting methods
        #region IKVM specific methods
        // Both fields start null after the base constructor runs.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetPrescriptionStatusResult()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        // XmlSchemaType maps the enum to xs:string, so its value is written as text.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="string")]
        protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;
    
        // Optional plain string; nothing in this class checks its format.
        protected internal global::System.String executorId;
        #endregion
    
        #region Methods
        public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value) {
            this.prescriptionStatus = value;
        }
    
        public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus() {
            return this.prescriptionStatus;
        }
    
        public virtual global::System.String getExecutorId() {
            return this.executorId;
        }
    
        public virtual void setExecutorId(global::System.String value) {
            this.executorId = value;
        }
        #endregion
    }
}
