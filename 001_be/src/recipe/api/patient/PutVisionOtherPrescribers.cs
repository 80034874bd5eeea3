/*
 * Asks to set a prescription's visibility for other prescribers. It holds the prescription id and
 * the chosen VisionOtherPrescribers value, and declares a Command that applies it and returns no
 * result.
 */
using be.recipe.api.prescriber;
using IKVM.Attributes;
using java.lang;
using System.Runtime.CompilerServices;

namespace be.recipe.api.patient
{
    public class PutVisionOtherPrescribers : java.lang.Object
    {
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        public Prescription.RID rid;

        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        public VisionOtherPrescribers vision;

        /// <summary>
        /// Leaves vision null; the caller must set it, since it is marked NotNull.
        /// </summary>
        public PutVisionOtherPrescribers(Prescription.RID rid)
        {
            this.rid = rid;
        }

        public PutVisionOtherPrescribers(Prescription.RID rid, VisionOtherPrescribers vision) : this(rid)
        {
            this.vision = vision;
        }

        public PutVisionOtherPrescribers()
        {
        }

        /// <summary>
        /// Copies the rid and vision references into a new request. A null from throws
        /// NullReferenceException.
        /// </summary>
        public PutVisionOtherPrescribers(PutVisionOtherPrescribers from) : this(from.rid, from.vision)
        {
        }

        [Signature("<Request:Lbe/recipe/api/patient/PutVisionOtherPrescribers;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(PutVisionOtherPrescribers pvop);
        }
    }
}
