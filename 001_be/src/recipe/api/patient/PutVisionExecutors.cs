/*
 * Declares an update that sets which executors may see one prescription. Its Request carries the
 * prescription id and an ExecutorViewer. Both are marked NotNull and both are null after
 * construction.
 */
using be.recipe.api.executor;
using IKVM.Attributes;
using java.lang;

namespace be.recipe.api.patient
{
    [Signature("<R:Lbe/recipe/api/patient/PutVisionExecutors$Request;>Ljava/lang/Object;")]
    public interface PutVisionExecutors
    {
        [Signature("(TR;)V")]
        void update(Request pver);

        [constraints.CompatibleWithReservation(new object[] { (byte)64, "Lbe/recipe/api/patient/constraints/CompatibleWithReservation;" })]
        public class Request : java.lang.Object
        {
            [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
            public Prescription.RID prescription;

            [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
            public ExecutorViewer viewer;

            // The only constructor is empty, so callers must assign both public fields directly.
            public Request()
            {
            }
        }
    }
}
