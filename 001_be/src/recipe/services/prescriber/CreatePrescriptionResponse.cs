/*
 * Carries the reply to a create-prescription call as a single required byte array, bound by field
 * in the prescriber services namespace. The class only stores and returns those bytes and never
 * reads them.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="createPrescriptionResponse", PropOrder=new string[] {
            "createPrescriptionResultSealed"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class CreatePrescriptionResponse : global::java.lang.Object
    {
        #region Supporting methods
        #region IKVM specific methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CreatePrescriptionResponse()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        // The XML element name is capitalised, while PropOrder lists the lowercase field name,
        // because JAXB's PropOrder refers to Java property names, not element names.
        [global::javax.xml.bind.annotation.XmlElementAttribute(ElementName="CreatePrescriptionResultSealed", Required=true)]
        protected internal byte[] createPrescriptionResultSealed;
        #endregion
    
        #region Methods
        public virtual byte[] getCreatePrescriptionResultSealed() {
            return this.createPrescriptionResultSealed;
        }
    
        public virtual void setCreatePrescriptionResultSealed(byte[] value) {
            this.createPrescriptionResultSealed = value;
        }
        #endregion
    }
}
