/*
 * XML-bound request wrapper whose only content is an already sealed GetPrescriptionStatus
 * parameter. The bytes are stored and returned as given, with no sealing or copying here.
 */
using System;

namespace be.business.connector.recipe.patient.domain {
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
    [javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "GetPrescriptionStatus")]
    public class GetPrescriptionStatus : java.lang.Object {
        /// <summary>
        /// Written under the element name GetPrescriptionStatusParamSealed. The field is bound
        /// directly because access type is FIELD.
        /// </summary>
        [javax.xml.bind.annotation.XmlElement(name = "GetPrescriptionStatusParamSealed")]
        protected internal byte[] getPrescriptionStatusParamSealed;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 169, 104 })]
        public GetPrescriptionStatus() {
        }

        public virtual byte[] getGetPrescriptionStatusParamSealed() {
            // Returns the stored array itself, so changes made through it affect this object.
            return this.getPrescriptionStatusParamSealed;
        }

        public virtual void setGetPrescriptionStatusParamSealed(byte[] getPrescriptionStatusParamSealed) {
            this.getPrescriptionStatusParamSealed = getPrescriptionStatusParamSealed;
        }
    }
}
