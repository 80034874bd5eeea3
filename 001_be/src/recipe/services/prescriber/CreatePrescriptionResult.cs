/*
 * Returns the outcome of creating a prescription by extending ResponseType with one string
 * element, rid. Under JAXB, rid is written after any elements the base type binds.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="createPrescriptionResult", PropOrder=new string[] {
            "rid"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class CreatePrescriptionResult : global::be.recipe.services.core.ResponseType
    {
        #region Supporting methods
        #region IKVM specific methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CreatePrescriptionResult()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        // Having no XmlElement attribute, rid is optional and named after the field; when it is
        // null, the element is omitted.
        protected internal global::System.String rid;
        #endregion
    
        #region Methods
        public virtual global::System.String getRid() {
            return this.rid;
        }
    
        public virtual void setRid(global::System.String value) {
            this.rid = value;
        }
        #endregion
    }
}
