/*
 * Models a patient as something that has an ID. patientID builds ID values by passing the text and
 * a factory to ExtendableString.construct, then casts the result back to ID. As a cipher key
 * owner, an ID hands itself to a Prescription.OnContent processor; the object overload of process
 * casts its argument and forwards it to the typed overload. Simple stores a given ID and returns
 * it.
 */
using System.ComponentModel;
using be.recipe.api.crypto;
using be.recipe.api.text;
using IKVM.Attributes;
using java.lang;
using java8.util.function;

namespace be.recipe.api.patient
{
    public interface Patient
    {
        Patient.ID id();

        [ImplementsAttribute(new string[] { "be.recipe.api.crypto.Message$Cipher$Key$Owner" })]
        [Signature("Lbe/recipe/api/Actor$ID;Lbe/recipe/api/crypto/Message$Cipher$Key$Owner<Lbe/recipe/api/Prescription$OnContent;>;")]
        public class ID : Actor.ID, Message.Cipher.Key.Owner
        {
            public static ID patientID(string it)
            {
                // If construct returns an object that is not an ID, this cast throws
                // InvalidCastException.
                return (ID)ExtendableString.construct(it, new PatientIdFactory());
            }

            private ID(string it) : base(it)
            {
            }

            public virtual void process(Prescription.OnContent processor)
            {
                processor.process(this);
            }

            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual void process(object obj)
            {
                process((Prescription.OnContent)obj);
            }

            [InnerClass(null, 0)]
            [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/recipe/api/patient/Patient$ID;>;")]
            [EnclosingMethod(null, "patientID", "(Ljava.lang.String;)Lbe.recipe.api.patient.Patient$ID;")]
            internal class PatientIdFactory : java.lang.Object, Function
            {
                public virtual ID apply(string it)
                {
                    return new ID(it);
                }

                [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                public virtual object apply(object arg0)
                {
                    return apply((string)arg0);
                }
            }
        }

        public class Simple : java.lang.Object, Patient
        {
            [Modifiers(Modifiers.Private | Modifiers.Final)]
            private ID idValue;

            public Simple(ID id)
            {
                idValue = id;
            }

            public virtual ID id()
            {
                return idValue;
            }

            [System.Obsolete]
            [Deprecated]
            public static ID patientID(string it)
            {
                return ID.patientID(it);
            }
        }
    }
}
