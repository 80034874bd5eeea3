/*
 * Asks to change the contact details tied to one prescription: an email, a phone number and a
 * ContactPreference, keyed by the prescription id. of(id) starts with only the id, and the public
 * setters each store one value and return this, so calls chain. The four-argument constructor sets
 * all four values at once. Both constructors also set illegal_access to a fixed string, and
 * Command returns a Response for the update.
 */
using be.recipe.api.reservation;
using IKVM.Attributes;
using java.lang;

namespace be.recipe.api.patient
{
    public partial class UpdateContactDetails : java.lang.Object
    {
        /// <summary>
        /// Set to the same fixed string by both constructors and not otherwise assigned in this
        /// class.
        /// </summary>
        internal string illegal_access;

        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        public Prescription.RID ridValue;

        /// <summary>
        /// Null unless set by email() or the four-argument constructor; no format check is made
        /// here.
        /// </summary>
        public string emailValue;

        public string phoneNumberValue;

        public ContactPreference contactPreferenceValue;

        protected internal UpdateContactDetails(Prescription.RID rid)
        {
            illegal_access = "illegal.access.update.contactdetails";
            ridValue = rid;
        }

        protected internal UpdateContactDetails(Prescription.RID rid, string email, string phoneNumber, ContactPreference contactPreference)
        {
            illegal_access = "illegal.access.update.contactdetails";
            ridValue = rid;
            emailValue = email;
            phoneNumberValue = phoneNumber;
            contactPreferenceValue = contactPreference;
        }

        public static UpdateContactDetails of(Prescription.RID rid)
        {
            return new UpdateContactDetails(rid);
        }

        private UpdateContactDetails rid(Prescription.RID value)
        {
            ridValue = value;
            return this;
        }

        public virtual UpdateContactDetails email(string email)
        {
            emailValue = email;
            return this;
        }

        public virtual UpdateContactDetails phoneNumber(string phoneNumber)
        {
            phoneNumberValue = phoneNumber;
            return this;
        }

        public virtual UpdateContactDetails contactPreference(ContactPreference contactPreference)
        {
            contactPreferenceValue = contactPreference;
            return this;
        }

        [Signature("<Request:Lbe/recipe/api/patient/UpdateContactDetails;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TRequest;)Lbe/recipe/api/patient/UpdateContactDetails$Response;")]
            Response update(UpdateContactDetails ucd);
        }
    }
}
