/*
 * Exposes a Simplified ciphering prescription service for the prescriber, executor and patient
 * roles by forwarding every request to a single target held since construction. Each override
 * casts the target to the role's Command interface, because several of those interfaces declare a
 * list, get or update method. The cast makes the call land on the right member. The result is then
 * cast to the plain-text prescription, status or profile response type. Bridge methods that return
 * the wider Prescription type forward to the typed overloads, so callers that see only the base
 * type reach the same code. The wrapper keeps no state besides the target.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using IKVM.Attributes;
using java.lang;
namespace be.recipe.api
{
	public partial interface PrescriptionService : be.recipe.api.prescriber.PrescriptionService, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.GetPrescriptionStatus.Command, be.recipe.api.prescriber.CreatePrescription.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.RevokePrescription.Command, be.recipe.api.executor.PrescriptionService, be.recipe.api.executor.GetPrescription.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.executor.GetPrescriptionStatus.Command, be.recipe.api.patient.PrescriptionService, be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.GetPrescriptionStatus.Command
	{
		public partial interface Ciphering : PrescriptionService, be.recipe.api.prescriber.PrescriptionService.Ciphering, be.recipe.api.executor.PrescriptionService.Ciphering, be.recipe.api.patient.PrescriptionService.Ciphering
		{
			public partial interface Simplified : PrescriptionService.Ciphering, be.recipe.api.prescriber.PrescriptionService.Ciphering.Simplified, be.recipe.api.executor.PrescriptionService.Ciphering.Simplified, be.recipe.api.patient.PrescriptionService.Ciphering.Simplified, be.recipe.api.patient.LockPrescription, be.recipe.api.patient.UnlockPrescription.Command
			{
				/// <summary>
				/// Adds no behaviour of its own: every request goes straight to the target, so any
				/// validation, ciphering or failure comes from the wrapped service.
				/// </summary>
				public class Wrapper : be.recipe.api.PrescriptionService.Ciphering.Simplified.Abstract
				{
					/// <summary>
					/// The target is not checked for null here; a null target only fails with a
					/// NullReferenceException on the first forwarded call.
					/// </summary>
					[LineNumberTable(new byte[] { 160, 216, 104, 103 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public Wrapper(be.recipe.api.PrescriptionService.Ciphering.Simplified target)
						: base()
					{
						// This is the only place the target is assigned, because the setter is
						// private, so one wrapper delegates to the same service for its whole
						// life.
						this.target = target;
					}
					/// <summary>
					/// The Signature attribute records, for the Java view, that the raw
					/// PartialResult holds patient ListPrescriptions plain-text responses; the
					/// method itself returns whatever the target produced.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(337)]
					[Signature("(Lbe/recipe/api/patient/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lbe/" +
						"recipe/api/patient/ListPrescriptions$Response$PlainText;>;")]
					public override be.recipe.api.series.PartialResult list(be.recipe.api.patient.ListPrescriptions request)
					{
						return ((be.recipe.api.patient.ListPrescriptions.Command)(be.recipe.api.patient.ListPrescriptions.Command)target).list(request);
					}
					/// <summary>
					/// Patient executor-visibility updates are forwarded unchanged; any failure
					/// from the target reaches the caller as is.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(new byte[] { 160, 228, 110 })]
					public override void update(be.recipe.api.patient.PutVisionExecutors.Request request)
					{
						((be.recipe.api.patient.PutVisionExecutors)target).update(request);
					}
					/// <summary>
					/// Unlike the patient and executor lists, the prescriber list returns the
					/// ListPrescriptions-specific PartialResult type rather than the shared series
					/// type.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(349)]
					[Signature("(Lbe/recipe/api/prescriber/ListPrescriptions;)Lbe/recipe/api/prescriber/ListPrescrip" +
						"tions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainTe" +
						"xt;>;")]
					public override be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
					{
						return ((be.recipe.api.prescriber.ListPrescriptions.Command)(be.recipe.api.prescriber.ListPrescriptions.Command)target).list(request);
					}
					/// <summary>
					/// The cast through object after the target call means the target must return a
					/// Prescription.PlainText at run time, or an InvalidCastException is thrown.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(357)]
					[Signature("(Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainTex" +
						"t$Specification;>;)Lbe/recipe/api/Prescription$PlainText;")]
					public override be.recipe.api.Prescription.PlainText add(be.recipe.api.prescriber.CreatePrescription request)
					{
						return (be.recipe.api.Prescription.PlainText)(object)((be.recipe.api.prescriber.CreatePrescription.Command)target).add((be.recipe.api.prescriber.CreatePrescription)(object)request);
					}
					/// <summary>
					/// This bridge returns the base Prescription type and forwards to the typed
					/// add, so both signatures run the same code.
					/// </summary>
					[LineNumberTable(327)]
					[MethodImpl(MethodImplOptions.NoInlining)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
					public virtual be.recipe.api.Prescription __n1f8ab4ed44b39fa53596e4ac(be.recipe.api.prescriber.CreatePrescription cp)
					{ 
						return @add(cp);
					}
					/// <summary>
					/// The prescriber GetPrescription Command is chosen by the cast, since the
					/// executor and patient interfaces also declare a get method.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(363)]
					public override be.recipe.api.Prescription.PlainText get(be.recipe.api.prescriber.GetPrescription request)
					{
						return (be.recipe.api.Prescription.PlainText)(object)((be.recipe.api.prescriber.GetPrescription.Command)target).get((be.recipe.api.prescriber.GetPrescription)request);
					}
					/// <summary>
					/// This bridge has the same name as the executor and patient bridges below and
					/// differs only in parameter type; overload resolution on the request picks the
					/// right one.
					/// </summary>
					[LineNumberTable(327)]
					[MethodImpl(MethodImplOptions.NoInlining)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
					public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.prescriber.GetPrescription gp)
					{ 
						return get(gp); 
					}
					/// <summary>
					/// Executor reads go through the executor GetPrescription Command, so a target
					/// that returns anything other than PlainText fails at the cast.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(369)]
					public override be.recipe.api.Prescription.PlainText get(be.recipe.api.executor.GetPrescription request)
					{
						return (be.recipe.api.Prescription.PlainText)(object)((be.recipe.api.executor.GetPrescription.Command)target).get((be.recipe.api.executor.GetPrescription)request);
					}
					/// <summary>
					/// This bridge forwards to the executor get overload, because the parameter's
					/// static type selects that overload.
					/// </summary>
					[LineNumberTable(327)]
					[MethodImpl(MethodImplOptions.NoInlining)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
					public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.executor.GetPrescription gp)
					{ 
						return get(gp); 
					}
					/// <summary>
					/// Unlike get, getAndPutInProcess is declared by one interface only, so the
					/// call below is made on the target directly with no interface cast.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(375)]
					public override be.recipe.api.Prescription.PlainText getAndPutInProcess(be.recipe.api.executor.GetPrescriptionAndPutInProcess request)
					{
						return (be.recipe.api.Prescription.PlainText)(object)target.getAndPutInProcess((be.recipe.api.executor.GetPrescriptionAndPutInProcess)request);
					}
					/// <summary>
					/// This bridge widens the getAndPutInProcess result to Prescription for callers
					/// that expect the base type.
					/// </summary>
					[LineNumberTable(327)]
					[MethodImpl(MethodImplOptions.NoInlining)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
					public virtual be.recipe.api.Prescription __nf412a49757315d71c80b058f(be.recipe.api.executor.GetPrescriptionAndPutInProcess gpapip)
					{ 
						return getAndPutInProcess(gpapip);
					}
					/// <summary>
					/// This method shares its name with the patient list and is told apart only by
					/// the executor request type.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(382)]
					[Signature("(Lbe/recipe/api/executor/ListPrescriptions;)Lbe/recipe/api/series/PartialResult<Lb" +
						"e/recipe/api/executor/ListPrescriptions$Response$PlainText;>;")]
					public override be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
					{
						return ((be.recipe.api.executor.ListPrescriptions.Command)(be.recipe.api.executor.ListPrescriptions.Command)target).list(request);
					}
					/// <summary>
					/// The prescriber and patient PutVisionOtherPrescribers overloads are separate
					/// methods, and each casts to its own Command interface.
					/// </summary>
					[LineNumberTable(new byte[] { 161, 17, 110 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override void update(be.recipe.api.prescriber.PutVisionOtherPrescribers request)
					{
						((be.recipe.api.prescriber.PutVisionOtherPrescribers.Command)(be.recipe.api.prescriber.PutVisionOtherPrescribers.Command)target).update((be.recipe.api.prescriber.PutVisionOtherPrescribers)request);
					}
					/// <summary>
					/// Two getProfile overloads exist; this one returns the patient-side executor
					/// profile response.
					/// </summary>
					[LineNumberTable(393)]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override be.recipe.api.patient.GetExecutorProfile.Response getProfile(be.recipe.api.patient.GetExecutorProfile request)
					{
						return (be.recipe.api.patient.GetExecutorProfile.Response)((be.recipe.api.patient.GetExecutorProfile.Command)(be.recipe.api.patient.GetExecutorProfile.Command)target).getProfile((be.recipe.api.patient.GetExecutorProfile)request);
					}
					/// <summary>
					/// updateProfile has one declaration, so it is called on the target directly.
					/// </summary>
					[LineNumberTable(new byte[] { 161, 28, 110 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override void updateProfile(be.recipe.api.executor.UpdateProfile request)
					{
						target.updateProfile((be.recipe.api.executor.UpdateProfile)request);
					}
					/// <summary>
					/// This is the executor-side getProfile; its result is cast to the executor
					/// GetProfile response type.
					/// </summary>
					[LineNumberTable(404)]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override be.recipe.api.executor.GetProfile.Response getProfile(be.recipe.api.executor.GetProfile request)
					{
						return (be.recipe.api.executor.GetProfile.Response)((be.recipe.api.executor.GetProfile.Command)(be.recipe.api.executor.GetProfile.Command)target).getProfile((be.recipe.api.executor.GetProfile)request);
					}
					/// <summary>
					/// Prescriber revocations go through the prescriber RevokePrescription Command;
					/// patient revocations have their own overload further down.
					/// </summary>
					[LineNumberTable(new byte[] { 161, 39, 110 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override void update(be.recipe.api.prescriber.RevokePrescription request)
					{
						((be.recipe.api.prescriber.RevokePrescription.Command)(be.recipe.api.prescriber.RevokePrescription.Command)target).update((be.recipe.api.prescriber.RevokePrescription)request);
					}
					/// <summary>
					/// Archiving returns nothing, so the caller learns of success only through the
					/// absence of an exception from the target.
					/// </summary>
					[LineNumberTable(new byte[] { 161, 44, 110 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override void update(be.recipe.api.executor.ArchivePrescription request)
					{
						((be.recipe.api.executor.ArchivePrescription.Command)(be.recipe.api.executor.ArchivePrescription.Command)target).update((be.recipe.api.executor.ArchivePrescription)request);
					}
					/// <summary>
					/// The three status overloads all return the shared
					/// GetPrescriptionStatusResponse type, each reached through its role's Command
					/// interface.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(430)]
					public override be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.prescriber.GetPrescriptionStatus request)
					{
						return (be.recipe.api.GetPrescriptionStatusResponse)((be.recipe.api.prescriber.GetPrescriptionStatus.Command)(be.recipe.api.prescriber.GetPrescriptionStatus.Command)target).get((be.recipe.api.prescriber.GetPrescriptionStatus)request);
					}
					/// <summary>
					/// This is the executor status query, chosen by the executor
					/// GetPrescriptionStatus parameter type.
					/// </summary>
					[LineNumberTable(436)]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.executor.GetPrescriptionStatus request)
					{
						return (be.recipe.api.GetPrescriptionStatusResponse)((be.recipe.api.executor.GetPrescriptionStatus.Command)(be.recipe.api.executor.GetPrescriptionStatus.Command)target).get((be.recipe.api.executor.GetPrescriptionStatus)request);
					}
					/// <summary>
					/// This is the patient status query; it takes the same path as the prescriber
					/// and executor versions.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(442)]
					public override be.recipe.api.GetPrescriptionStatusResponse get(be.recipe.api.patient.GetPrescriptionStatus request)
					{
						return (be.recipe.api.GetPrescriptionStatusResponse)((be.recipe.api.patient.GetPrescriptionStatus.Command)(be.recipe.api.patient.GetPrescriptionStatus.Command)target).get((be.recipe.api.patient.GetPrescriptionStatus)request);
					}
					/// <summary>
					/// Patient revocation is forwarded through the patient RevokePrescription
					/// Command, separate from the prescriber version.
					/// </summary>
					[LineNumberTable(new byte[] { 161, 49, 110 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override void update(be.recipe.api.patient.RevokePrescription request)
					{
						((be.recipe.api.patient.RevokePrescription.Command)(be.recipe.api.patient.RevokePrescription.Command)target).update((be.recipe.api.patient.RevokePrescription)request);
					}
					/// <summary>
					/// Patient updates to other-prescriber visibility use the patient Command, so
					/// they never reach the prescriber update of the same name.
					/// </summary>
					[LineNumberTable(new byte[] { 161, 54, 110 })]
					[MethodImpl(MethodImplOptions.NoInlining)]
					public override void update(be.recipe.api.patient.PutVisionOtherPrescribers request)
					{
						((be.recipe.api.patient.PutVisionOtherPrescribers.Command)(be.recipe.api.patient.PutVisionOtherPrescribers.Command)target).update((be.recipe.api.patient.PutVisionOtherPrescribers)request);
					}
					/// <summary>
					/// The patient get passes the request without an extra cast, because the
					/// parameter already has the type the Command expects.
					/// </summary>
					[MethodImpl(MethodImplOptions.NoInlining)]
					[LineNumberTable(448)]
					public override be.recipe.api.Prescription.PlainText get(be.recipe.api.patient.GetPrescription request)
					{
						return (be.recipe.api.Prescription.PlainText)(object)((be.recipe.api.patient.GetPrescription.Command)target).get(request);
					}
					/// <summary>
					/// This bridge forwards to the patient get overload and widens the result to
					/// Prescription.
					/// </summary>
					[LineNumberTable(327)]
					[MethodImpl(MethodImplOptions.NoInlining)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
					public virtual be.recipe.api.Prescription __ncd2833f1648ea169d246a9ca(be.recipe.api.patient.GetPrescription gp)
					{ 
						return get(gp);
					}
					/// <summary>
					/// The getter and setter are hidden from Java, and the Java view sees a
					/// protected final member; in C# the getter is open to subclasses and the
					/// assembly, while the setter stays private.
					/// </summary>
					[Modifiers(Modifiers.Protected | Modifiers.Final)]
					protected internal be.recipe.api.PrescriptionService.Ciphering.Simplified target { [HideFromJava] get; [HideFromJava] private set; }
				}
			}
		}
	}
}
