/*
 * Request to revoke a prescription identified by RID, carried out by a Command that returns
 * nothing.
 */
using IKVM.Attributes;

using System;

namespace be.recipe.api.prescriber
{
    public class RevokePrescription : java.lang.Object
    {
        /// <summary>
        /// NotNull with message "required" rejects a request built without a RID, including one
        /// made by the public no-argument constructor.
        /// </summary>
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        public be.recipe.api.Prescription.RID ridValue;

        [LineNumberTable(9)]
        public RevokePrescription()
        {
        }

        /// <summary>
        /// Fluent setter that returns this, so of can create and fill the request in one
        /// expression.
        /// </summary>
        private RevokePrescription rid(be.recipe.api.Prescription.RID value)
        {
            ridValue = value;
            return this;
        }

        [LineNumberTable(17)]
        public static RevokePrescription of(be.recipe.api.Prescription.RID rid)
        {
            RevokePrescription request = new RevokePrescription();
            return request.rid(rid);
        }

        [Signature("<Request:Lbe/recipe/api/prescriber/RevokePrescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(RevokePrescription rp);
        }
    }
}
