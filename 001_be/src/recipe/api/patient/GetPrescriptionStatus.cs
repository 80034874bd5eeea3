/*
 * Wraps one prescription id as a request for that prescription's status. The Command answers with
 * a GetPrescriptionStatusResponse.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using java.lang;

namespace be.recipe.api.patient
{
    public class GetPrescriptionStatus : java.lang.Object
    {
        /// <summary>
        /// Unlike the other request ids here, this field has no NotNull mark, so nothing in this
        /// class rejects a null id passed to the public constructor or to of().
        /// </summary>
        internal Prescription.RID ridValue;

        public GetPrescriptionStatus(Prescription.RID rid)
        {
            ridValue = rid;
        }

        public static GetPrescriptionStatus of(Prescription.RID prescription)
        {
            return new GetPrescriptionStatus(prescription);
        }

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public Prescription.RID rid
        {
            [HideFromJava]
            get
            {
                return ridValue;
            }

            [HideFromJava]
            private set
            {
                ridValue = value;
            }
        }

        [Signature("<Request:Lbe/recipe/api/patient/GetPrescriptionStatus;Response::Lbe/recipe/api/GetPrescriptionStatusResponse;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            GetPrescriptionStatusResponse get(GetPrescriptionStatus gps);
        }
    }
}
