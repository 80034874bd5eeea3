/*
 * Asks to unlock one prescription. unlock(id) builds a filled request, while the public empty
 * constructor leaves prescription null for direct assignment. Command takes the request through a
 * void call.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using java.lang;

namespace be.recipe.api.patient
{
    public class UnlockPrescription : java.lang.Object
    {
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        public Prescription.RID prescription;

        private UnlockPrescription(Prescription.RID prescription)
        {
            this.prescription = prescription;
        }

        public UnlockPrescription()
        {
        }

        public static UnlockPrescription unlock(Prescription.RID prescription)
        {
            return new UnlockPrescription(prescription);
        }

        [Signature("<R:Lbe/recipe/api/patient/UnlockPrescription;>Ljava/lang/Object;")]
        public interface Command
        {
            void unlock(UnlockPrescription up);
        }
    }
}
