/*
 * Wraps one prescription id as a request to fetch that prescription, built with of(). The Command
 * answers it with a Prescription.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using java.lang;

namespace be.recipe.api.patient
{
    public class GetPrescription : java.lang.Object
    {
        /// <summary>
        /// Public and writable, so it can be changed or set to null after of() despite the NotNull
        /// mark.
        /// </summary>
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        public Prescription.RID rid;

        protected internal GetPrescription(Prescription.RID rid)
        {
            this.rid = rid;
        }

        public static GetPrescription of(Prescription.RID rid)
        {
            return new GetPrescription(rid);
        }

        [Signature("<Request:Lbe/recipe/api/patient/GetPrescription;Response::Lbe/recipe/api/Prescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            Prescription get(GetPrescription gp);
        }
    }
}
