/*
 * Request carrying the prescription specification to create, generic over the specification
 * subtype; a Command implementation takes the request and returns the resulting Prescription.
 */
using IKVM.Attributes;

using System;

namespace be.recipe.api.prescriber
{
    [Signature("<T:Lbe/recipe/api/Prescription$Specification;>Ljava/lang/Object;")]
    public class CreatePrescription : java.lang.Object
    {
        /// <summary>
        /// NotNull and Valid let bean validation reject a missing specification and then check the
        /// specification's own constraints.
        /// </summary>
        [Signature("TT;")]
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/constraints/NotNull;" })]
        [DynamicAnnotation(new object[] { (byte)64, "Ljavax/validation/Valid;" })]
        internal be.recipe.api.Prescription.Specification customizationsValue;

        /// <summary>
        /// Read-only view of customizationsValue; the value is fixed by the constructor.
        /// </summary>
        [Modifiers(Modifiers.Public | Modifiers.Final)]
        public be.recipe.api.Prescription.Specification customizations
        {
            [HideFromJava]
            get
            {
                return customizationsValue;
            }
            [HideFromJava]
            private set
            {
                customizationsValue = value;
            }
        }

        [Signature("(TT;)V")]
        [LineNumberTable(new byte[] { 159, 155, 104, 103 })]
        public CreatePrescription(be.recipe.api.Prescription.Specification customizations)
        {
            customizationsValue = customizations;
        }

        /// <summary>
        /// S is the specification type, R the request type and P the returned prescription type;
        /// add receives the request and returns the prescription.
        /// </summary>
        [Signature("<S:Lbe/recipe/api/Prescription$Specification;R:Lbe/recipe/api/prescriber/CreatePrescription<TS;>;P::Lbe/recipe/api/Prescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TR;)TP;")]
            be.recipe.api.Prescription add(CreatePrescription cp);
        }
    }
}
