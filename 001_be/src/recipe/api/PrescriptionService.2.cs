/*
 * Combines the prescriber, executor and patient prescription service contracts into one interface,
 * then narrows it in two nested steps. Ciphering pins the prescription and response types to their
 * plain-text forms, and Simplified pins every remaining request type, so Wrapper can implement it
 * with no type parameters. Wrapper forwards each call to the one Simplified target given to its
 * constructor, casting the target to the command interface that owns the operation and casting
 * returned prescriptions to Prescription.PlainText. Signature strings record the Java generic
 * signatures these .NET types cannot express, and hidden bridge methods route calls typed against
 * the base Prescription return type to the typed get, add and getAndPutInProcess methods.
 */
using System;
using IKVM.Attributes;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace be.recipe.api
{
    // Java generic signature of the combined service, with one type parameter per prescription,
    // response and request type. Prescription and GetPrescriptionStatusResponse are each passed to
    // all three role interfaces, so a single type argument keeps the three roles agreeing on them.
    // CreatePrescriptionPrescriber is bounded by CreatePrescription of SpecificationPrescription,
    // which ties the creation request to the specification type chosen for the same
    // implementation.
    [Signature("<Prescription::Lbe/recipe/api/Prescription;" +
               "GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;" +
               "ListPrescriptionsPrescriber:Lbe/recipe/api/prescriber/ListPrescriptions;" +
               "ListPrescriptionsPrescriberResponse::Lbe/recipe/api/prescriber/ListPrescriptions$Response;" +
               "ListPrescriptionsExecutor:Lbe/recipe/api/executor/ListPrescriptions;" +
               "ListPrescriptionsExecutorResponse::Lbe/recipe/api/executor/ListPrescriptions$Response;" +
               "ListPrescriptionsPatientRequest:Lbe/recipe/api/patient/ListPrescriptions$Request;" +
               "GetPrescriptionPrescriber:Lbe/recipe/api/prescriber/GetPrescription;" +
               "GetPrescriptionStatusPrescriber:Lbe/recipe/api/prescriber/GetPrescriptionStatus;" +
               "GetPrescriptionStatusExecutor:Lbe/recipe/api/executor/GetPrescriptionStatus;" +
               "GetPrescriptionsExecutor:Lbe/recipe/api/executor/GetPrescription;" +
               "GetPrescriptionAndPutInProcessExecutor:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;" +
               "SpecificationPrescription:Lbe/recipe/api/Prescription$Specification;" +
               "CreatePrescriptionPrescriber:Lbe/recipe/api/prescriber/CreatePrescription<TSpecificationPrescription;>;" +
               "PutVisionPatientRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;" +
               "PutVisionOtherPrescribersPrescriber:Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;" +
               "GetExecutorProfilePatient:Lbe/recipe/api/patient/GetExecutorProfile;" +
               "GetExecutorProfilePatientResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;" +
               "UpdateProfileExecutor:Lbe/recipe/api/executor/UpdateProfile;" +
               "GetProfileExecutor:Lbe/recipe/api/executor/GetProfile;" +
               "GetProfileExecutorResponse::Lbe/recipe/api/executor/GetProfile$Response;" +
               "GetPrescriptionPatient:Lbe/recipe/api/patient/GetPrescription;" +
               "GetPrescriptionStatusPatient:Lbe/recipe/api/patient/GetPrescriptionStatus;" +
               "RevokePrescriptionPrescriber:Lbe/recipe/api/prescriber/RevokePrescription;" +
               "RevokePrescriptionPatient:Lbe/recipe/api/patient/RevokePrescription;" +
               "ArchivePrescriptionExecutor:Lbe/recipe/api/executor/ArchivePrescription;" +
               "PutVisionOtherPrescribersPatient:Lbe/recipe/api/patient/PutVisionOtherPrescribers;" +
               ">Ljava/lang/Object;" +
               "Lbe/recipe/api/prescriber/PrescriptionService" +
                   "<TPrescription;" +
                    "TGetPrescriptionStatusResponse;" +
                    "TListPrescriptionsPrescriber;" +
                    "TListPrescriptionsPrescriberResponse;" +
                    "TGetPrescriptionPrescriber;" +
                    "TGetPrescriptionStatusPrescriber;" +
                    "TSpecificationPrescription;" +
                    "TCreatePrescriptionPrescriber;" +
                    "TPutVisionOtherPrescribersPrescriber;" +
                    "TRevokePrescriptionPrescriber;" +
               ">;" +
               "Lbe/recipe/api/executor/PrescriptionService" +
                   "<TPrescription;" +
                    "TGetPrescriptionsExecutor;" +
                    "TGetPrescriptionAndPutInProcessExecutor;" +
                    "TListPrescriptionsExecutor;" +
                    "TListPrescriptionsExecutorResponse;" +
                    "TUpdateProfileExecutor;" +
                    "TGetProfileExecutor;" +
                    "TGetProfileExecutorResponse;" +
                    "TArchivePrescriptionExecutor;" +
                    "TGetPrescriptionStatusExecutor;" +
                    "TGetPrescriptionStatusResponse;" +
               ">;" +
               "Lbe/recipe/api/patient/PrescriptionService" +
                   "<TPrescription;" +
                    "TListPrescriptionsPatientRequest;" +
                    "TPutVisionPatientRequest;" +
                    "TGetExecutorProfilePatient;" +
                    "TGetExecutorProfilePatientResponse;" +
                    "TGetPrescriptionPatient;" +
                    "TGetPrescriptionStatusPatient;" +
                    "TGetPrescriptionStatusResponse;" +
                    "TRevokePrescriptionPatient;" +
                    "TPutVisionOtherPrescribersPatient;" +
               ">;")]
    [Implements(new string[] {
        "be.recipe.api.prescriber.PrescriptionService",
        "be.recipe.api.executor.PrescriptionService",
        "be.recipe.api.patient.PrescriptionService"
    })]
    public partial interface PrescriptionService : be.recipe.api.prescriber.PrescriptionService, be.recipe.api.executor.PrescriptionService, be.recipe.api.patient.PrescriptionService
    {
        // Ciphering fixes the prescription type to Prescription$PlainText, the status response to
        // GetPrescriptionStatusResponse, the list responses to their PlainText variants, and the
        // status, revoke and vision-of-other-prescribers commands to concrete classes. The request
        // and profile types it leaves open are passed on to each role's own Ciphering interface,
        // so one choice of arguments satisfies all four parents at once. The creation command is
        // bounded by CreatePrescription of Prescription$PlainText$Specification.
        [Implements(new string[] {
            "be.recipe.api.PrescriptionService",
            "be.recipe.api.prescriber.PrescriptionService$Ciphering",
            "be.recipe.api.executor.PrescriptionService$Ciphering",
            "be.recipe.api.patient.PrescriptionService$Ciphering"
        })]
        [Signature("<ListPrescriptionsPrescriber:Lbe/recipe/api/prescriber/ListPrescriptions;" +
                   "ListPrescriptionsExecutor:Lbe/recipe/api/executor/ListPrescriptions;" +
                   "GetPrescriptionPrescriber:Lbe/recipe/api/prescriber/GetPrescription;" +
                   "GetPrescriptionStatusPrescriber:Lbe/recipe/api/prescriber/GetPrescriptionStatus;" +
                   "ListPrescriptionPatientRequest:Lbe/recipe/api/patient/ListPrescriptions$Request;" +
                   "GetPrescriptionExecutor:Lbe/recipe/api/executor/GetPrescription;" +
                   "GetPrescriptionAndPutInProcessExecutor:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;" +
                   "CreatePrescriptionPrescriber:Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;" +
                   "PutVisionPatientRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;" +
                   "GetExecutorProfilePatient:Lbe/recipe/api/patient/GetExecutorProfile;" +
                   "GetExecutorProfilePatientResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;" +
                   "UpdateProfileExecutor:Lbe/recipe/api/executor/UpdateProfile;" +
                   "GetProfileExecutor:Lbe/recipe/api/executor/GetProfile;" +
                   "GetProfileExecutorResponse::Lbe/recipe/api/executor/GetProfile$Response;" +
                   "GetPrescriptionPatient:Lbe/recipe/api/patient/GetPrescription;" +
                   "ArchivePrescriptionExecutor:Lbe/recipe/api/executor/ArchivePrescription;" +
                   ">Ljava/lang/Object;" +
                   "Lbe/recipe/api/PrescriptionService" +
                       "<Lbe/recipe/api/Prescription$PlainText;" +
                        "Lbe/recipe/api/GetPrescriptionStatusResponse;" +
                        "TListPrescriptionsPrescriber;" +
                        "Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;" +
                        "TListPrescriptionsExecutor;" +
                        "Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;" +
                        "TListPrescriptionPatientRequest;" +
                        "TGetPrescriptionPrescriber;" +
                        "Lbe/recipe/api/prescriber/GetPrescriptionStatus;" +
                        "Lbe/recipe/api/executor/GetPrescriptionStatus;" +
                        "TGetPrescriptionExecutor;" +
                        "TGetPrescriptionAndPutInProcessExecutor;" +
                        "Lbe/recipe/api/Prescription$PlainText$Specification;" +
                        "TCreatePrescriptionPrescriber;" +
                        "TPutVisionPatientRequest;" +
                        "Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;" +
                        "TGetExecutorProfilePatient;" +
                        "TGetExecutorProfilePatientResponse;" +
                        "TUpdateProfileExecutor;" +
                        "TGetProfileExecutor;" +
                        "TGetProfileExecutorResponse;" +
                        "TGetPrescriptionPatient;" +
                        "Lbe/recipe/api/patient/GetPrescriptionStatus;" +
                        "Lbe/recipe/api/prescriber/RevokePrescription;" +
                        "Lbe/recipe/api/patient/RevokePrescription;" +
                        "TArchivePrescriptionExecutor;" +
                        "Lbe/recipe/api/patient/PutVisionOtherPrescribers;" +
                   ">;" +
                   "Lbe/recipe/api/prescriber/PrescriptionService$Ciphering" +
                       "<TListPrescriptionsPrescriber;" +
                        "TGetPrescriptionPrescriber;" +
                        "TCreatePrescriptionPrescriber;" +
                   ">;" +
                   "Lbe/recipe/api/executor/PrescriptionService$Ciphering" +
                       "<TListPrescriptionsExecutor;" +
                        "TGetPrescriptionExecutor;" +
                        "TGetPrescriptionAndPutInProcessExecutor;" +
                        "TUpdateProfileExecutor;" +
                        "TGetProfileExecutor;" +
                        "TGetProfileExecutorResponse;" +
                        "TArchivePrescriptionExecutor;" +
                   ">;" +
                   "Lbe/recipe/api/patient/PrescriptionService$Ciphering" +
                       "<TListPrescriptionPatientRequest;" +
                        "TPutVisionPatientRequest;" +
                        "TGetExecutorProfilePatient;" +
                        "TGetExecutorProfilePatientResponse;" +
                        "TGetPrescriptionPatient;" +
                   ">;")]
        public partial interface Ciphering : be.recipe.api.PrescriptionService,
                                     be.recipe.api.prescriber.PrescriptionService.Ciphering,
                                     be.recipe.api.executor.PrescriptionService.Ciphering,
                                     be.recipe.api.patient.PrescriptionService.Ciphering
        {
            // Simplified declares no type parameters of its own: it supplies a concrete class for
            // every parameter Ciphering left open, for example CreatePrescription of
            // Prescription$PlainText$Specification for the creation command. This is what lets
            // Wrapper below be an ordinary non-generic class.
            [Implements(new string[] {
                "be.recipe.api.PrescriptionService$Ciphering",
                "be.recipe.api.prescriber.PrescriptionService$Ciphering$Simplified",
                "be.recipe.api.executor.PrescriptionService$Ciphering$Simplified",
                "be.recipe.api.patient.PrescriptionService$Ciphering$Simplified"
            })]
            [Signature("Ljava/lang/Object;" +
                       "Lbe/recipe/api/PrescriptionService$Ciphering" +
                           "<Lbe/recipe/api/prescriber/ListPrescriptions;" +
                            "Lbe/recipe/api/executor/ListPrescriptions;" +
                            "Lbe/recipe/api/prescriber/GetPrescription;" +
                            "Lbe/recipe/api/prescriber/GetPrescriptionStatus;" +
                            "Lbe/recipe/api/patient/ListPrescriptions$Request;" +
                            "Lbe/recipe/api/executor/GetPrescription;" +
                            "Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;" +
                            "Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;" +
                            "Lbe/recipe/api/patient/PutVisionExecutors$Request;" +
                            "Lbe/recipe/api/patient/GetExecutorProfile;" +
                            "Lbe/recipe/api/patient/GetExecutorProfile$Response;" +
                            "Lbe/recipe/api/executor/UpdateProfile;" +
                            "Lbe/recipe/api/executor/GetProfile;" +
                            "Lbe/recipe/api/executor/GetProfile$Response;" +
                            "Lbe/recipe/api/patient/GetPrescription;" +
                            "Lbe/recipe/api/executor/ArchivePrescription;" +
                       ">;" +
                       "Lbe/recipe/api/prescriber/PrescriptionService$Ciphering$Simplified;" +
                       "Lbe/recipe/api/executor/PrescriptionService$Ciphering$Simplified;" +
                       "Lbe/recipe/api/patient/PrescriptionService$Ciphering$Simplified;")]
            public partial interface Simplified : PrescriptionService.Ciphering,
                                          be.recipe.api.prescriber.PrescriptionService.Ciphering.Simplified,
                                          be.recipe.api.executor.PrescriptionService.Ciphering.Simplified,
                                          be.recipe.api.patient.PrescriptionService.Ciphering.Simplified
            {
                // Decorator over another Simplified service: it holds no state besides the target
                // and adds no behaviour of its own, so a subclass can override one operation and
                // inherit plain forwarding for all the others. Every forwarding method is virtual
                // or an override for that reason.
                public class Wrapper : PrescriptionService.Ciphering.Simplified.Abstract
                {
                    /// <summary>
                    /// Marked as a hidden bridge: callers that see the prescriber get only as
                    /// returning the base Prescription type land here. It is hidden from editors
                    /// and never inlined.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [LineNumberTable(324)]
                    public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.prescriber.GetPrescription gp)
                    {
                        // Overload resolution on the static type of gp picks the prescriber get
                        // further down, so the value returned is that method's
                        // Prescription.PlainText result, seen as its base type.
                        return get(gp);
                    }
                    
                    /// <summary>
                    /// Bridge for creation through the base Prescription return type; it forwards
                    /// to add, which narrows the target's result to Prescription.PlainText.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [LineNumberTable(324)]
                    public virtual be.recipe.api.Prescription __n1f8ab4ed44b39fa53596e4ac(be.recipe.api.prescriber.CreatePrescription cp)
                    {
                        return add(cp);
                    }
                    
                    /// <summary>
                    /// Same bridge shape as the prescriber one above, for the executor's
                    /// GetPrescription request.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [LineNumberTable(324)]
                    public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.executor.GetPrescription gp)
                    {
                        // Because gp is typed as the executor request, this binds to the executor
                        // overload of get, not to the prescriber or patient one.
                        return get(gp);
                    }
                    
                    /// <summary>
                    /// Bridge for the executor's fetch-and-put-in-process request, seen through the
                    /// base Prescription return type.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [LineNumberTable(324)]
                    public virtual be.recipe.api.Prescription __nf412a49757315d71c80b058f(be.recipe.api.executor.GetPrescriptionAndPutInProcess gpapip)
                    {
                        // Delegates to the typed getAndPutInProcess, so the PlainText cast there
                        // also applies to calls arriving through this bridge.
                        return getAndPutInProcess(gpapip);
                    }

                    /// <summary>
                    /// Bridge for the patient's GetPrescription request; the third overload sharing
                    /// this hidden name, told apart only by parameter type.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [LineNumberTable(324)]
                    public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.patient.GetPrescription gp)
                    {
                        // Binds to the patient overload of get via the static type of gp.
                        return get(gp);
                    }

                    /// <summary>
                    /// Exposes the wrapped service to subclasses. The setter is private, so only
                    /// Wrapper can change it, and the shown code assigns the backing field directly
                    /// in the constructor instead.
                    /// </summary>
                    [Modifiers(Modifiers.Protected | Modifiers.Final)]
                    protected internal Simplified target
                    {
                        [HideFromJava] get => targetService;
                        [HideFromJava] private set => targetService = value;
                    }

                    /// <summary>
                    /// The service every call is forwarded to; it is set once by the constructor
                    /// and not reassigned anywhere in this class.
                    /// </summary>
                    private Simplified targetService;

                    /// <summary>
                    /// Takes the service to decorate. Null is not rejected here, so a null target
                    /// only shows up on the first forwarded call.
                    /// </summary>
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [LineNumberTable(new byte[] { 160, 213, 104, 103 })]
                    public Wrapper(be.recipe.api.PrescriptionService.Ciphering.Simplified target)
                    {
                        // Stored without a null check: casting null to an interface yields null,
                        // so each forwarding method would then throw NullReferenceException
                        // instead of InvalidCastException.
                        targetService = target;
                    }

                    /// <summary>
                    /// Patient listing; the Signature records that the partial result holds patient
                    /// ListPrescriptions$Response items.
                    /// </summary>
                    [LineNumberTable(334)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Signature("(Lbe/recipe/api/patient/ListPrescriptions$Request;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/patient/ListPrescriptions$Response;>;")]
                    public override be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions.Request request)
                    {
                        // The explicit cast makes the call bind to the patient ListPrescriptions
                        // member among the several inherited list methods; if the target does not
                        // implement that interface, the cast throws InvalidCastException.
                        return ((be.recipe.api.patient.ListPrescriptions)targetService).list(request);
                    }

                    /// <summary>
                    /// Patient request that updates which executors can see the prescription; it
                    /// returns nothing, so any failure surfaces only as an exception from the
                    /// target.
                    /// </summary>
                    [LineNumberTable(new byte[] { 160, 225, 110 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override void update(be.recipe.api.patient.PutVisionExecutors.Request request)
                    {
                        ((be.recipe.api.patient.PutVisionExecutors)targetService).update(request);
                    }

                    /// <summary>
                    /// Prescriber listing returns ListPrescriptions.PartialResult, a different type
                    /// from the executor and patient listings, with the Signature naming PlainText
                    /// response items.
                    /// </summary>
                    [LineNumberTable(346)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Signature("(Lbe/recipe/api/prescriber/ListPrescriptions;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;>;")]
                    public override be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
                    {
                        // The cast targets the prescriber ListPrescriptions.Command, so this call
                        // reaches that command's list and not another role's.
                        return ((be.recipe.api.prescriber.ListPrescriptions.Command)targetService).list(request);
                    }

                    /// <summary>
                    /// Executor listing; like the patient one it returns series.PartialResult, here
                    /// of executor PlainText responses.
                    /// </summary>
                    [LineNumberTable(379)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Signature("(Lbe/recipe/api/executor/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;>;")]
                    public override be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
                    {
                        // Cast to the executor ListPrescriptions.Command to select the executor's
                        // list member on the target.
                        return ((be.recipe.api.executor.ListPrescriptions.Command)targetService).list(request);
                    }

                    /// <summary>
                    /// Prescriber request that updates which other prescribers can see a
                    /// prescription, forwarded through the prescriber command interface.
                    /// </summary>
                    [LineNumberTable(new byte[] { 161, 14, 110 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request)
                    {
                        ((be.recipe.api.prescriber.PutVisionOtherPrescribers.Command)targetService).update(request);
                    }

                    /// <summary>
                    /// Patient lookup of an executor's profile; the response type is the patient
                    /// GetExecutorProfile.Response fixed by Simplified.
                    /// </summary>
                    [LineNumberTable(390)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request)
                    {
                        // Cast to the patient GetExecutorProfile.Command so this call does not
                        // bind to the executor getProfile overload below.
                        return ((be.recipe.api.patient.GetExecutorProfile.Command)targetService).getProfile(request);
                    }

                    /// <summary>
                    /// Executor profile update, forwarded with no added checks.
                    /// </summary>
                    [LineNumberTable(new byte[] { 161, 25, 110 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override void updateProfile(be.recipe.api.executor.UpdateProfile request)
                    {
                        // Called on the target with no cast, so it binds through the updateProfile
                        // member Simplified inherits.
                        targetService.updateProfile(request);
                    }
                    
                    /// <summary>
                    /// Executor reading its own profile; the result type is executor
                    /// GetProfile.Response.
                    /// </summary>
                    [LineNumberTable(401)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request)
                    {
                        // Cast to the executor GetProfile.Command to pick that getProfile over the
                        // patient one above.
                        return ((be.recipe.api.executor.GetProfile.Command)targetService).getProfile(request);
                    }

                    /// <summary>
                    /// Prescriber revocation; forwarded through the prescriber
                    /// RevokePrescription.Command.
                    /// </summary>
                    [LineNumberTable(new byte[] { 161, 36, 110 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override void update(be.recipe.api.prescriber.RevokePrescription request)
                    {
                        ((be.recipe.api.prescriber.RevokePrescription.Command)targetService).update(request);
                    }

                    /// <summary>
                    /// Executor archiving of a prescription, forwarded through the executor
                    /// ArchivePrescription.Command.
                    /// </summary>
                    [LineNumberTable(new byte[] { 161, 41, 110 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override void update(be.recipe.api.executor.ArchivePrescription request)
                    {
                        ((be.recipe.api.executor.ArchivePrescription.Command)targetService).update(request);
                    }

                    /// <summary>
                    /// Patient revocation; it shares the update name with the prescriber one and
                    /// differs only by request type.
                    /// </summary>
                    [LineNumberTable(new byte[] { 161, 46, 110 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override void update(be.recipe.api.patient.RevokePrescription request)
                    {
                        ((be.recipe.api.patient.RevokePrescription.Command)targetService).update(request);
                    }

                    /// <summary>
                    /// Patient request that updates which other prescribers can see a prescription,
                    /// routed through the patient command interface.
                    /// </summary>
                    [LineNumberTable(new byte[] { 161, 51, 110 })]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
                    {
                        ((be.recipe.api.patient.PutVisionOtherPrescribers.Command)targetService).update(request);
                    }

                    /// <summary>
                    /// Prescriber status query; all three status queries return the shared
                    /// GetPrescriptionStatusResponse that Ciphering fixed.
                    /// </summary>
                    [LineNumberTable(427)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request)
                    {
                        // Cast to the prescriber GetPrescriptionStatus.Command so the call reaches
                        // its status get, not one of the prescription get overloads.
                        return ((be.recipe.api.prescriber.GetPrescriptionStatus.Command)targetService).get(request);
                    }

                    /// <summary>
                    /// Executor status query, forwarded through the executor
                    /// GetPrescriptionStatus.Command.
                    /// </summary>
                    [LineNumberTable(433)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus request)
                    {
                        return ((be.recipe.api.executor.GetPrescriptionStatus.Command)targetService).get(request);
                    }

                    /// <summary>
                    /// Patient status query, forwarded through the patient
                    /// GetPrescriptionStatus.Command.
                    /// </summary>
                    [LineNumberTable(439)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public override GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request)
                    {
                        return ((be.recipe.api.patient.GetPrescriptionStatus.Command)targetService).get(request);
                    }

                    /// <summary>
                    /// Typed prescriber get that the hidden bridge above calls.
                    /// </summary>
                    [LineNumberTable(360)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual be.recipe.api.Prescription.PlainText get(be.recipe.api.prescriber.GetPrescription request)
                    {
                        // The target's answer is cast to Prescription.PlainText: a null result
                        // passes through as null, while any other Prescription subtype throws
                        // InvalidCastException.
                        return (be.recipe.api.Prescription.PlainText)((be.recipe.api.prescriber.GetPrescription.Command)targetService).get(request);
                    }

                    /// <summary>
                    /// Creation entry point; the Signature records that the request must be a
                    /// CreatePrescription of a PlainText specification.
                    /// </summary>
                    [LineNumberTable(354)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    [Signature("(Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;)Lbe/recipe/api/Prescription$PlainText;")]
                    public virtual be.recipe.api.Prescription.PlainText add(be.recipe.api.prescriber.CreatePrescription request)
                    {
                        // Called on the target without an interface cast; its returned
                        // prescription is narrowed to Prescription.PlainText, with the same null
                        // and InvalidCastException behaviour as get.
                        return (be.recipe.api.Prescription.PlainText)targetService.add(request);
                    }

                    /// <summary>
                    /// Typed executor get behind the executor bridge; same PlainText narrowing as
                    /// the prescriber get.
                    /// </summary>
                    [LineNumberTable(366)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual be.recipe.api.Prescription.PlainText get(be.recipe.api.executor.GetPrescription request)
                    {
                        return (be.recipe.api.Prescription.PlainText)((be.recipe.api.executor.GetPrescription.Command)targetService).get(request);
                    }

                    /// <summary>
                    /// Executor fetch that also puts the prescription in process on the target; the
                    /// result is narrowed to Prescription.PlainText.
                    /// </summary>
                    [LineNumberTable(372)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual be.recipe.api.Prescription.PlainText getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
                    {
                        // Calls the target's getAndPutInProcess directly, with no interface cast,
                        // before narrowing the result.
                        return (be.recipe.api.Prescription.PlainText)targetService.getAndPutInProcess(request);
                    }
                    
                    /// <summary>
                    /// Typed patient get behind the patient bridge; it narrows the result to
                    /// Prescription.PlainText.
                    /// </summary>
                    [LineNumberTable(445)]
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    public virtual be.recipe.api.Prescription.PlainText get(be.recipe.api.patient.GetPrescription request)
                    {
                        // Casts the target to the patient GetPrescription.Command so the call
                        // reaches the patient get and not the prescriber or executor one.
                        return (be.recipe.api.Prescription.PlainText)((be.recipe.api.patient.GetPrescription.Command)targetService).get(request);
                    }
                }
            }
        }
    }
}
