/*
 * XML-bound reply under the executor namespace that holds a list of prescriptions, each with its
 * security token. Fields are bound directly because access type is FIELD, and it inherits the
 * status from ResponseType.
 */
using System.Collections.Generic;

namespace be.business.connector.recipe.patient.domain {
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "GetOpenPrescriptionListResult")]
    public class GetOpenPrescriptionListResult : be.recipe.services.core.ResponseType {
        /// <summary>
        /// Serialization version marker, kept constant so serialized forms stay compatible.
        /// </summary>
        private const long serialVersionUID = 1L;

        /// <summary>
        /// Holds PrescriptionWithSecurityToken entries. It stays null until it is set or bound from
        /// XML.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lbe/recipe/services/executor/PrescriptionWithSecurityToken;>;")]
        private java.util.List prescriptions;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 172, 104 })]
        public GetOpenPrescriptionListResult() {
        }

        [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lbe/recipe/services/executor/PrescriptionWithSecurityToken;>;")]
        public virtual java.util.List getPrescriptions() {
            // Returns the stored list itself and not a copy, so changes made through it affect
            // this object.
            return this.prescriptions;
        }

        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lbe/recipe/services/executor/PrescriptionWithSecurityToken;>;)V")]
        public virtual void setPrescriptions(java.util.List prescriptions) {
            this.prescriptions = prescriptions;
        }
    }
}
