/*
 * Carries the reply to a get-prescription-for-prescriber call as one required byte array, bound by
 * field in the prescriber services namespace. The class neither reads nor decodes the bytes.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionForPrescriberResponse", PropOrder=new string[] {
            "getPrescriptionForPrescriberResultSealed"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class GetPrescriptionForPrescriberResponse : global::java.lang.Object
    {
        #region Supporting methods
        #region IKVM specific methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetPrescriptionForPrescriberResponse()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        // The element name is capitalised while PropOrder uses the field name. Although the
        // element is marked required, the setter accepts null.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="GetPrescriptionForPrescriberResultSealed", Required=true)]
        protected internal byte[] getPrescriptionForPrescriberResultSealed;
        #endregion
    
        #region Methods
        public virtual byte[] getGetPrescriptionForPrescriberResultSealed() {
            return this.getPrescriptionForPrescriberResultSealed;
        }
    
        public virtual void setGetPrescriptionForPrescriberResultSealed(byte[] value) {
            this.getPrescriptionForPrescriberResultSealed = value;
        }
        #endregion
    }
}
