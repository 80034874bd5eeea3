/*
 * Carries the prescription id for a request to cancel a reservation, built through of(). The
 * Command handler takes either the current request and returns a Response, or the deprecated
 * Legacy request and returns nothing.
 */
using IKVM.Attributes;
using java.lang;

namespace be.recipe.api.patient
{
    public partial class CancelReservation : java.lang.Object
    {
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        public Prescription.RID rid;

        protected internal CancelReservation(Prescription.RID rid)
        {
            this.rid = rid;
        }

        public static CancelReservation of(Prescription.RID rid)
        {
            return new CancelReservation(rid);
        }

        [Signature("<Request:Lbe/recipe/api/patient/CancelReservation;Legacy:Lbe/recipe/api/patient/CancelReservation$Legacy;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)Lbe/recipe/api/patient/CancelReservation$Response;")]
            Response update(CancelReservation cr);

            /// <summary>
            /// Overloads are picked by the argument's static type. A Legacy typed as Legacy calls
            /// this void overload, while the same object typed as CancelReservation calls the
            /// overload that returns Response.
            /// </summary>
            [Signature("(TLegacy;)V")]
            [Deprecated]
            [System.Obsolete]
            void update(Legacy crl);
        }

        [Deprecated]
        [System.Obsolete]
        public class Legacy : CancelReservation
        {
            protected internal Legacy(Prescription.RID rid) : base(rid)
            {
            }

            public static Legacy of(Prescription.RID rid)
            {
                return new Legacy(rid);
            }
        }
    }
}
