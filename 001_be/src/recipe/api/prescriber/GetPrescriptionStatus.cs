/*
 * Request asking for a prescription's status by RID; a Command implementation answers it with a
 * GetPrescriptionStatusResponse. Both the public constructor and of build the same request, and
 * the RID cannot be changed through the public property afterwards.
 */
using IKVM.Attributes;

using System;

namespace be.recipe.api.prescriber
{
    public class GetPrescriptionStatus : java.lang.Object
    {
        /// <summary>
        /// Backing field for the rid property; set only by the constructor here, though internal
        /// code can still reach it.
        /// </summary>
        internal be.recipe.api.Prescription.RID ridValue;

        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public be.recipe.api.Prescription.RID rid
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

        [LineNumberTable(new byte[] { 159, 151, 104, 103 })]
        public GetPrescriptionStatus(be.recipe.api.Prescription.RID rid)
        {
            ridValue = rid;
        }

        [LineNumberTable(14)]
        public static GetPrescriptionStatus of(be.recipe.api.Prescription.RID prescription)
        {
            return new GetPrescriptionStatus(prescription);
        }

        /// <summary>
        /// Request and Response are the type parameters of get: the request goes in, the status
        /// response comes out.
        /// </summary>
        [Signature("<Request:Lbe/recipe/api/prescriber/GetPrescriptionStatus;Response::Lbe/recipe/api/GetPrescriptionStatusResponse;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            be.recipe.api.GetPrescriptionStatusResponse get(GetPrescriptionStatus gps);
        }
    }
}
