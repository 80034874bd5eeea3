/*
 * Holds the two inputs for looking up a prescription as its prescriber: a rid string and symmetric
 * key bytes. Both elements are required in the schema mapping, the empty PropOrder leaves their
 * order free, and the accessors do no checking or copying.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionForPrescriberParam", PropOrder=new string[] {})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class GetPrescriptionForPrescriberParam : global::java.lang.Object
    {
        #region Supporting methods
        #region IKVM specific methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetPrescriptionForPrescriberParam()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal global::System.String rid;
    
        // The array reference is stored as given, so later writes to the caller's buffer change
        // the stored key as well.
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal byte[] symmKey;
        #endregion
    
        #region Methods
        public virtual global::System.String getRid() {
            return this.rid;
        }
    
        public virtual void setRid(global::System.String value) {
            this.rid = value;
        }
    
        public virtual void setSymmKey(byte[] value) {
            this.symmKey = value;
        }
    
        public virtual byte[] getSymmKey() {
            return this.symmKey;
        }
        #endregion
    }
}
