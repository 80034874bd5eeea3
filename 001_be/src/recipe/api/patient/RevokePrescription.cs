/*
 * Asks to revoke one prescription. of() creates an empty request and sets its id through a private
 * chaining setter. Command performs the revocation and returns no result.
 */
using IKVM.Attributes;
using java.lang;

namespace be.recipe.api.patient
{
    public class RevokePrescription : java.lang.Object
    {
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;", "message", "required" })]
        public Prescription.RID ridValue;

        /// <summary>
        /// Leaves ridValue null; the public field must then be set directly before use.
        /// </summary>
        public RevokePrescription()
        {
        }

        private RevokePrescription rid(Prescription.RID value)
        {
            ridValue = value;
            return this;
        }

        public static RevokePrescription of(Prescription.RID rid)
        {
            RevokePrescription revokePrescription = new RevokePrescription();
            return revokePrescription.rid(rid);
        }

        [Signature("<Request:Lbe/recipe/api/patient/RevokePrescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)V")]
            void update(RevokePrescription rp);
        }
    }
}
