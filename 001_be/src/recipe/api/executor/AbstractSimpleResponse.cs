/*
 * Holds one prescription listing entry in public fields and returns them through the
 * ListPrescriptions.Response accessors, so an entry can be filled in field by field or copied from
 * another response. The copy constructor calls each accessor of the source once and keeps the
 * results, so later changes to the source do not show here.
 */
using System;
using IKVM.Attributes;
using be.recipe.api.patient;
using org.threeten.bp;
using be.recipe.api.viewer;
using be.recipe.api.prescriber;

namespace be.recipe.api.executor
{
    [SourceFile("ListPrescriptions.java")]
    [Implements(new string[] { "be.recipe.api.executor.ListPrescriptions$Response" })]
    public partial class AbstractSimpleResponse : java.lang.Object, global::be.recipe.api.executor.ListPrescriptions.Response, global::be.recipe.api.Registered
    {

        public be.recipe.api.prescriber.Prescriber.ID prescriberId;

        public be.recipe.api.executor.ExecutorViewer viewer;

        public be.recipe.api.patient.Patient.ID patientId;

        public be.recipe.api.Prescription.Status prescriptionStatus;

        public bool feedback;

        public be.recipe.api.Prescription.Type prescriptionType;

        public be.recipe.api.Prescription.RID prescriptionRid;

        // Read back by creationDate(), while ayr backs expirationDate(); the copy constructor
        // fills both from those same accessors.
        public LocalDateTime ayq;

        public LocalDate ayr;

        [LineNumberTable(new byte[] { 160, 165, 232, 57, 235, 71 })]
        public AbstractSimpleResponse()
        {
            // Without this default, a new instance would return null from visibleTo(); visibility
            // starts as AllViewer.all() until a caller replaces the field.
            viewer = AllViewer.all();
        }

        [LineNumberTable(new byte[] { 160, 167, 232, 55, 235, 74, 108, 108, 108, 108,
			108, 108, 108, 108, 108 })]
        public AbstractSimpleResponse(ListPrescriptions.Response response)
        {
            // Set here as well, but the copy below overwrites it with response.visibleTo(), so the
            // copy takes whatever the source returns, null included.
            viewer = AllViewer.all();

            feedback = response.feedbackAllowed();
            ayq = response.creationDate();
            ayr = response.expirationDate();
            prescriberId = response.prescriber();
            viewer = response.visibleTo();
            patientId = response.patient();
            prescriptionStatus = response.status();
            prescriptionType = response.type();
            prescriptionRid = response.rid();
        }


        public virtual Prescription.RID rid() => prescriptionRid;

        public virtual Prescription.Type type() => prescriptionType;

        public virtual Patient.ID patient() => patientId;

        public virtual Prescriber.ID prescriber() => prescriberId;

        public virtual LocalDateTime creationDate() => ayq;

        public virtual LocalDate expirationDate() => ayr;

        public virtual ExecutorViewer visibleTo() => viewer;

        public virtual Prescription.Status status() => prescriptionStatus;

        public virtual bool feedbackAllowed() => feedback;
    }

}
