/*
 * Plain XML-bound status request holding a prescription rid and the encoded symmetric key for
 * sealing the reply. Values are stored exactly as given, and both fields stay null until set.
 */
using System;

namespace be.business.connector.recipe.patient.domain {
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
    public class GetPrescriptionStatusParam : java.lang.Object {
        /// <summary>
        /// The encoded key is kept as the raw array passed in, with no copy made.
        /// </summary>
        private byte[] symmKey;
        private string rid;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 162, 104 })]
        public GetPrescriptionStatusParam() {
        }

        public virtual byte[] getSymmKey() {
            return this.symmKey;
        }

        public virtual void setSymmKey(byte[] symmKey) {
            this.symmKey = symmKey;
        }

        public virtual void setRid(string rid) {
            this.rid = rid;
        }

        public virtual string getRid() {
            return this.rid;
        }
    }
}
