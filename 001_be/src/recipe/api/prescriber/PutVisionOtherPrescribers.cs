/*
 * Request to change which other prescribers may see a prescription, naming the prescription by RID
 * along with the new VisionOtherPrescribers setting; a Command applies it and returns nothing.
 */
using be.recipe.api.constraints;
using IKVM.Attributes;

using System;

namespace be.recipe.api.prescriber
{
    /// <summary>
    /// Class-level Known constraint whose failure reports error.getPrescription.illegalaccess.
    /// </summary>
    [KnownAttribute(new object[] { (byte)64, "Lbe/recipe/api/constraints/Known;", "message", "error.getPrescription.illegalaccess" })]
    public class PutVisionOtherPrescribers : java.lang.Object
    {
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        public be.recipe.api.Prescription.RID prescription;

        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        public VisionOtherPrescribers vision;

        // Leaves both fields null, so the NotNull checks fail until they are assigned.
        [LineNumberTable(17)]
        public PutVisionOtherPrescribers()
        {
        }

        // Chains to the one-argument constructor to set the RID, then sets the vision.
        [LineNumberTable(new byte[] { 159, 166, 105, 103 })]
        public PutVisionOtherPrescribers(be.recipe.api.Prescription.RID prescription, VisionOtherPrescribers vision) : this(prescription)
        {
            this.vision = vision;
        }

        [LineNumberTable(new byte[] { 159, 161, 104, 103 })]
        public PutVisionOtherPrescribers(be.recipe.api.Prescription.RID prescription)
        {
            this.prescription = prescription;
        }

        [Signature("<Request:Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(PutVisionOtherPrescribers pvop);
        }
    }
}
