/*
 * Wraps the RID of a prescription to archive, built through of(rid), and declares the Command that
 * performs the archiving.
 */
using System;
using IKVM.Attributes;

namespace be.recipe.api.executor
{
    public class ArchivePrescription : java.lang.Object
    {
        /// <summary>
        /// The constructor stores what it is given, null included; the NotNull constraint is only
        /// enforced when a javax.validation validator checks the object.
        /// </summary>
        [DynamicAnnotation(new object[] { (byte)0x40, "Ljavax/validation/constraints/NotNull;" })]
        internal Prescription.RID ridValue;


        [LineNumberTable(new byte[] { 159, 156, 104, 103 })]
        protected internal ArchivePrescription(Prescription.RID rid)
        {
            ridValue = rid;
        }

        [LineNumberTable((ushort)19)]
        public static ArchivePrescription of(Prescription.RID rid)
        {
            return new ArchivePrescription(rid);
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

        [Signature("<R:Lbe/recipe/api/executor/ArchivePrescription;>Ljava/lang/Object;")]
        public interface Command
        {
            [Signature("(TR;)V")]
            void update(ArchivePrescription ap);
        }
    }
}
