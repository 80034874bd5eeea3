/*
 * Carries the reply to a get-prescription-status call as a single required byte array, bound by
 * field in the prescriber services namespace. The class only holds the bytes.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionStatusResponse", PropOrder=new string[] {
            "getPrescriptionStatusResultSealed"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class GetPrescriptionStatusResponse : global::java.lang.Object
    {
        #region Supporting methods
        #region IKVM specific methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetPrescriptionStatusResponse()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        // The element is capitalised while the field is not; PropOrder must use the field name.
        // The setter does not enforce the Required flag, so null is accepted.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="GetPrescriptionStatusResultSealed", Required=true)]
        protected internal byte[] getPrescriptionStatusResultSealed;
        #endregion
    
        #region Methods
        public virtual byte[] getGetPrescriptionStatusResultSealed() {
            return this.getPrescriptionStatusResultSealed;
        }
    
        public virtual void setGetPrescriptionStatusResultSealed(byte[] value) {
            this.getPrescriptionStatusResultSealed = value;
        }
        #endregion
    }
}
