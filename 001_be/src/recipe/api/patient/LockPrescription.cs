/*
 * Declares a lock operation on one prescription and its Request. The Request holds the
 * prescription id and is built with Request.lock(id), or left empty by the no-argument
 * constructor.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using java.lang;

namespace be.recipe.api.patient
{
    [Signature("<R:Lbe/recipe/api/patient/LockPrescription$Request;>Ljava/lang/Object;")]
    public interface LockPrescription
    {
        void @lock(Request lpr);

        public class Request : java.lang.Object
        {
            [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
            public Prescription.RID prescription;

            public Request(Prescription.RID prescription)
            {
                this.prescription = prescription;
            }

            public static Request @lock(Prescription.RID prescription)
            {
                return new Request(prescription);
            }

            /// <summary>
            /// Leaves prescription null; assign it before use, since the field is marked NotNull.
            /// </summary>
            public Request()
            {
            }
        }
    }
}
