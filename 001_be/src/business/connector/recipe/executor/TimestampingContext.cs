/*
 * Reads a timestamped prescription message and pulls out its sealed prescription bytes. A single
 * MarshallerHelper, built once per instance in the constructor, does the XML reading each time
 * encrypted is called.
 */
using System;

namespace be.business.connector.recipe.executor {
    public class TimestampingContext : java.lang.Object, be.recipe.api.crypto.Message.Encrypted.Timestamped.Extractor {
        [IKVM.Attributes.SignatureAttribute("Lbe/business/connector/core/utils/MarshallerHelper<Lbe/recipe/services/executor/TimestampedPrescription;Lbe/recipe/services/executor/TimestampedPrescription;>;")]
        private be.business.connector.core.utils.MarshallerHelper xml;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 149, 104 })]
        public TimestampingContext() {
            this.xml = new be.business.connector.core.utils.MarshallerHelper(ikvm.@internal.ClassLiteral<be.recipe.services.executor.TimestampedPrescription>.Value, ikvm.@internal.ClassLiteral<be.recipe.services.executor.TimestampedPrescription>.Value);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(13)]
        public virtual byte[] encrypted(byte[] it) {
            // Parses the incoming bytes as a TimestampedPrescription, then follows
            // getPrescriptionWithSecurityToken to the sealed prescription, which is returned
            // without being unsealed.
            return ((be.recipe.services.executor.TimestampedPrescription)this.xml.unmarsh(it)).getPrescriptionWithSecurityToken().getPrescriptionSealed();
        }
    }
}
