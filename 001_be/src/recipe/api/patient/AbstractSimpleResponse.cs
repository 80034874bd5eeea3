/*
 * Holds one prescription summary in public fields and serves them through the
 * ListPrescriptions.Response getters, each of which returns its field unchanged. The copy
 * constructor calls ten getters of another response once each and stores the references they
 * return. It does not read feedbackAllowed. Fields that are never set stay null, except vision and
 * viewer, which start as OPEN and all executors, and feedbackAllowedFlag, which starts false.
 */
using be.recipe.api.executor;
using be.recipe.api.prescriber;
using be.recipe.api.viewer;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using java.lang;
using java8.util;
using org.threeten.bp;
using ExecutorViewer = be.recipe.api.executor.ExecutorViewer;

namespace be.recipe.api.patient
{
    [SourceFile("ListPrescriptions.java")]
    [Implements(new string[] { "be.recipe.api.patient.ListPrescriptions$Response" })]
    public partial class AbstractSimpleResponse : java.lang.Object, ListPrescriptions.Response, Registered
    {
        public VisionOtherPrescribers vision;

        public ExecutorViewer viewer;

        public Prescription.Status prescriptionStatus;

        public Prescription.RID prescriptionRid;

        // Returned by creationDate(); the copy constructor fills it from the source's
        // creationDate().
        public LocalDateTime axa;

        // Returned by expirationDate(); the copy constructor fills it from the source's
        // expirationDate().
        public LocalDate axf;

        public Patient.ID patientId;

        public Prescriber.ID prescriberId;

        public Prescription.Type prescriptionType;

        public bool feedbackAllowedFlag;

        [Signature("Ljava8/util/Optional<Lbe/recipe/api/patient/ListPrescriptions$Response$Reservation;>;")]
        public Optional reservationOption;

        // Defaults: vision OPEN and visible to all executors. feedbackAllowedFlag stays false and
        // reservationOption stays null, not empty.
        public AbstractSimpleResponse()
        {
            vision = VisionOtherPrescribers.OPEN;
            viewer = AllViewer.all();
        }

        // The defaults assigned first are overwritten by the source's values further down. A null
        // visibleToExecutors or visionOtherPrescribers from the source is therefore stored as
        // null, with no fallback to OPEN or all executors.
        public AbstractSimpleResponse(ListPrescriptions.Response source)
        {
            vision = VisionOtherPrescribers.OPEN;
            viewer = AllViewer.all();
            prescriptionRid = source.rid();
            patientId = source.patient();
            axa = source.creationDate();
            prescriberId = source.prescriber();
            prescriptionStatus = source.status();
            prescriptionType = source.type();
            axf = source.expirationDate();
            viewer = source.visibleToExecutors();
            vision = source.visionOtherPrescribers();
            // The source's Optional itself is stored, so a null from the source makes
            // reservation() return null rather than an empty Optional.
            reservationOption = source.reservation();
        }

        public virtual Prescription.RID rid()
        {
            return prescriptionRid;
        }

        public virtual Patient.ID patient()
        {
            return patientId;
        }

        public virtual Prescriber.ID prescriber()
        {
            return prescriberId;
        }

        public virtual Prescription.Type type()
        {
            return prescriptionType;
        }

        public virtual LocalDate expirationDate()
        {
            return axf;
        }

        // False unless feedbackAllowedFlag is assigned directly, since neither constructor sets
        // it.
        public virtual bool feedbackAllowed()
        {
            return feedbackAllowedFlag;
        }

        public virtual ExecutorViewer visibleToExecutors()
        {
            return viewer;
        }

        public virtual VisionOtherPrescribers visionOtherPrescribers()
        {
            return vision;
        }

        public virtual Prescription.Status status()
        {
            return prescriptionStatus;
        }

        public virtual LocalDateTime creationDate()
        {
            return axa;
        }

        [Signature("()Ljava8/util/Optional<Lbe/recipe/api/patient/ListPrescriptions$Response$Reservation;>;")]
        public virtual Optional reservation()
        {
            return reservationOption;
        }
    }
}
