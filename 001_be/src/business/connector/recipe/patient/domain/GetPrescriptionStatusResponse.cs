/*
 * XML-bound reply wrapper holding the sealed GetPrescriptionStatus result bytes. Fields are bound
 * directly because access type is FIELD. Nothing here unseals or copies the bytes, so the caller
 * gets back exactly the stored array.
 */
using System;

namespace be.business.connector.recipe.patient.domain {
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
    [javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "GetPrescriptionStatusResponse")]
    public class GetPrescriptionStatusResponse : java.lang.Object {
        /// <summary>
        /// Serialization version marker, kept constant so serialized forms stay compatible.
        /// </summary>
        private const long serialVersionUID = 1L;

        /// <summary>
        /// Read from and written to the element named GetPrescriptionStatusResultSealed. It stays
        /// null until it is bound or set.
        /// </summary>
        [javax.xml.bind.annotation.XmlElement(name = "GetPrescriptionStatusResultSealed")]
        protected internal byte[] getPrescriptionStatusResultSealed;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 170, 104 })]
        public GetPrescriptionStatusResponse() {
        }

        public virtual byte[] getGetPrescriptionStatusResultSealed() {
            return this.getPrescriptionStatusResultSealed;
        }

        public virtual void setGetPrescriptionStatusResultSealed(byte[] getPrescriptionStatusResultSealed) {
            this.getPrescriptionStatusResultSealed = getPrescriptionStatusResultSealed;
        }
    }
}
