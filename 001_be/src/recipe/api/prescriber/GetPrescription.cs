/*
 * Request to fetch one prescription by its RID, passed to a Command whose get returns the
 * Prescription.
 */
using be.recipe.api.constraints;
using IKVM.Attributes;

using System;

namespace be.recipe.api.prescriber
{
    public class GetPrescription : java.lang.Object
    {
        /// <summary>
        /// The Known constraint is applied to this RID during validation and reports the message
        /// key error.prescription.rid.unknown.
        /// </summary>
        [KnownAttribute(new object[] { (byte)64, "Lbe/recipe/api/constraints/Known;", "message", "error.prescription.rid.unknown" })]
        public be.recipe.api.Prescription.RID rid;

        /// <summary>
        /// Callers outside subclasses and this assembly go through of.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 162, 104, 103 })]
        protected internal GetPrescription(be.recipe.api.Prescription.RID rid)
        {
            this.rid = rid;
        }

        [LineNumberTable(17)]
        public static GetPrescription of(be.recipe.api.Prescription.RID prescription)
        {
            return new GetPrescription(prescription);
        }

        [Signature("<Request:Lbe/recipe/api/prescriber/GetPrescription;Response::Lbe/recipe/api/Prescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)TResponse;")]
            be.recipe.api.Prescription get(GetPrescription gp);
        }
    }
}
