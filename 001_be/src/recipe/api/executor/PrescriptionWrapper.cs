/*
 * Adapts a Prescription.Encrypted to the listing's Response.Encrypted interface, so an encrypted
 * prescription can be returned wherever a listing entry is expected. Every accessor reads the
 * wrapped prescription on each call with nothing cached; most pass a value straight through, and a
 * few rename it or narrow it.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::IKVM.Attributes;

namespace be.recipe.api.executor
{
    [SourceFile("ListPrescriptions.java")]
    [Implements(new string[] { "be.recipe.api.executor.ListPrescriptions$Response$Encrypted" })]
    internal class PrescriptionWrapper : java.lang.Object, global::be.recipe.api.executor.ListPrescriptions.Response.Encrypted, global::be.recipe.api.executor.ListPrescriptions.Response, global::be.recipe.api.Registered
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private be.recipe.api.Prescription.Encrypted target;

        [LineNumberTable(new byte[] { 160, 228, 104, 103 })]
        public PrescriptionWrapper(Prescription.Encrypted var_target)
        {
            target = var_target;
        }

        public virtual Prescription.RID rid()
        {
            return target.rid();
        }

        public virtual Prescription.Type type()
        {
            return target.type();
        }

        // The listing reports only the patient's ID, so id() reduces the target's full patient
        // object to it; prescriber() does the same for the prescriber.
        public virtual be.recipe.api.patient.Patient.ID patient()
        {
            return target.patient().id();
        }

        public virtual be.recipe.api.prescriber.Prescriber.ID prescriber()
        {
            return target.prescriber().id();
        }

        public virtual org.threeten.bp.LocalDateTime creationDate()
        {
            return target.creationDate();
        }

        public virtual org.threeten.bp.LocalDate expirationDate()
        {
            return target.expirationDate();
        }

        // Maps to the target's encryptedContent(); the content stays encrypted and is returned
        // exactly as the target gives it.
        public virtual byte[] encryptedPrescriptionContent()
        {
            return target.encryptedContent();
        }

        public virtual string encryptionKey()
        {
            return target.encryptionKey();
        }

        // Maps to visibleToExecutors(), the target's visibility for executors.
        public virtual ExecutorViewer visibleTo()
        {
            return target.visibleToExecutors();
        }

        public virtual Prescription.Status status()
        {
            return target.status();
        }

        public virtual bool feedbackAllowed()
        {
            return target.feedbackAllowed();
        }
    }
}
