/*
 * Bundles the patient-side prescription commands into one service interface: list, get, status,
 * revoke, executor profile and the two vision updates. It also defines two narrowed variants. The
 * eleven Java type parameters of PrescriptionService exist only in the Signature attribute
 * strings, so the C# declarations are non-generic and the bindings must be read from those
 * strings. Ciphering fixes the prescription and list response to PlainText forms and leaves five
 * types open; Ciphering.Simplified closes those and adds lock and unlock. The outer Simplified
 * binds everything to Encrypted forms and adds lock.
 */
namespace be.recipe.api.patient
{
	// The Implements attribute repeats the supertypes by binary name and lists the same seven
	// command interfaces as the C# base list; keep the two lists in step.
	[global::IKVM.Attributes.Implements("be.recipe.api.patient.ListPrescriptions$Command", "be.recipe.api.patient.PutVisionExecutors", "be.recipe.api.patient.GetExecutorProfile$Command", "be.recipe.api.patient.GetPrescription$Command", "be.recipe.api.patient.RevokePrescription$Command", "be.recipe.api.patient.PutVisionOtherPrescribers$Command", "be.recipe.api.patient.GetPrescriptionStatus$Command")]
	[global::IKVM.Attributes.Signature("<Prescription::Lbe/recipe/api/Prescription;ListPrescriptions:Lbe/recipe/api/patient/ListPrescriptions;ListPrescriptionsResponse::Lbe/recipe/api/patient/ListPrescriptions$Response;PutVisionExecutorsRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;GetExecutorProfile:Lbe/recipe/api/patient/GetExecutorProfile;GetExecutorProfileResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;GetPrescription:Lbe/recipe/api/patient/GetPrescription;GetPrescriptionStatus:Lbe/recipe/api/patient/GetPrescriptionStatus;GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;RevokePrescription:Lbe/recipe/api/patient/RevokePrescription;PutVisionOtherPrescribers:Lbe/recipe/api/patient/PutVisionOtherPrescribers;>Ljava/lang/Object;Lbe/recipe/api/patient/ListPrescriptions$Command<TListPrescriptions;TListPrescriptionsResponse;>;Lbe/recipe/api/patient/PutVisionExecutors<TPutVisionExecutorsRequest;>;Lbe/recipe/api/patient/GetExecutorProfile$Command<TGetExecutorProfile;TGetExecutorProfileResponse;>;Lbe/recipe/api/patient/GetPrescription$Command<TGetPrescription;TPrescription;>;Lbe/recipe/api/patient/RevokePrescription$Command<TRevokePrescription;>;Lbe/recipe/api/patient/PutVisionOtherPrescribers$Command<TPutVisionOtherPrescribers;>;Lbe/recipe/api/patient/GetPrescriptionStatus$Command<TGetPrescriptionStatus;TGetPrescriptionStatusResponse;>;")]
	public interface PrescriptionService : be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.GetPrescriptionStatus.Command
	{
		// Binds Prescription to Prescription$PlainText and ListPrescriptionsResponse to
		// ListPrescriptions$Response$PlainText, and fixes the status, revoke and other-prescriber
		// vision types. ListPrescriptions, PutVisionExecutorsRequest, GetExecutorProfile, its
		// response and GetPrescription stay open. It re-declares GetPrescription$Command so that
		// getting a prescription is typed to the PlainText form.
		[global::IKVM.Attributes.Implements("be.recipe.api.patient.PrescriptionService", "be.recipe.api.patient.GetPrescription$Command")]
		[global::IKVM.Attributes.Signature("<ListPrescriptions:Lbe/recipe/api/patient/ListPrescriptions;PutVisionExecutorsRequest:Lbe/recipe/api/patient/PutVisionExecutors$Request;GetExecutorProfile:Lbe/recipe/api/patient/GetExecutorProfile;GetExecutorProfileResponse::Lbe/recipe/api/patient/GetExecutorProfile$Response;GetPrescription:Lbe/recipe/api/patient/GetPrescription;>Ljava/lang/Object;Lbe/recipe/api/patient/PrescriptionService<Lbe/recipe/api/Prescription$PlainText;TListPrescriptions;Lbe/recipe/api/patient/ListPrescriptions$Response$PlainText;TPutVisionExecutorsRequest;TGetExecutorProfile;TGetExecutorProfileResponse;TGetPrescription;Lbe/recipe/api/patient/GetPrescriptionStatus;Lbe/recipe/api/GetPrescriptionStatusResponse;Lbe/recipe/api/patient/RevokePrescription;Lbe/recipe/api/patient/PutVisionOtherPrescribers;>;Lbe/recipe/api/patient/GetPrescription$Command<TGetPrescription;Lbe/recipe/api/Prescription$PlainText;>;")]
		public interface Ciphering : be.recipe.api.patient.PrescriptionService, be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.GetPrescriptionStatus.Command
		{
			/// <summary>
			/// Closes the five types that Ciphering left open with the plain API types. It adds
			/// LockPrescription over LockPrescription$Request and UnlockPrescription$Command over
			/// UnlockPrescription, making this the one variant here whose supertypes include the
			/// unlock command.
			/// </summary>
			[global::IKVM.Attributes.Implements("be.recipe.api.patient.PrescriptionService$Ciphering", "be.recipe.api.patient.LockPrescription", "be.recipe.api.patient.UnlockPrescription$Command")]
			[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/patient/PrescriptionService$Ciphering<Lbe/recipe/api/patient/ListPrescriptions;Lbe/recipe/api/patient/PutVisionExecutors$Request;Lbe/recipe/api/patient/GetExecutorProfile;Lbe/recipe/api/patient/GetExecutorProfile$Response;Lbe/recipe/api/patient/GetPrescription;>;Lbe/recipe/api/patient/LockPrescription<Lbe/recipe/api/patient/LockPrescription$Request;>;Lbe/recipe/api/patient/UnlockPrescription$Command<Lbe/recipe/api/patient/UnlockPrescription;>;")]
			public interface Simplified : be.recipe.api.patient.PrescriptionService.Ciphering, be.recipe.api.patient.PrescriptionService, be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.GetPrescriptionStatus.Command, be.recipe.api.patient.LockPrescription, be.recipe.api.patient.UnlockPrescription.Command
			{
				void @lock(be.recipe.api.patient.LockPrescription.Request lpr);
				/// <summary>
				/// Takes the UnlockPrescription value itself, not a Request wrapper as lock does.
				/// </summary>
				void unlock(be.recipe.api.patient.UnlockPrescription up);
			}
		}
		// Binds all eleven parameters at once, using Prescription$Encrypted and
		// ListPrescriptions$Response$Encrypted, so get and list results are typed as Encrypted
		// forms. Its supertypes add LockPrescription but not UnlockPrescription$Command, even
		// though unlock is declared below.
		[global::IKVM.Attributes.Implements("be.recipe.api.patient.PrescriptionService", "be.recipe.api.patient.LockPrescription")]
		[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/patient/PrescriptionService<Lbe/recipe/api/Prescription$Encrypted;Lbe/recipe/api/patient/ListPrescriptions;Lbe/recipe/api/patient/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/patient/PutVisionExecutors$Request;Lbe/recipe/api/patient/GetExecutorProfile;Lbe/recipe/api/patient/GetExecutorProfile$Response;Lbe/recipe/api/patient/GetPrescription;Lbe/recipe/api/patient/GetPrescriptionStatus;Lbe/recipe/api/GetPrescriptionStatusResponse;Lbe/recipe/api/patient/RevokePrescription;Lbe/recipe/api/patient/PutVisionOtherPrescribers;>;Lbe/recipe/api/patient/LockPrescription<Lbe/recipe/api/patient/LockPrescription$Request;>;")]
		public interface Simplified : be.recipe.api.patient.PrescriptionService, be.recipe.api.patient.ListPrescriptions.Command, be.recipe.api.patient.PutVisionExecutors, be.recipe.api.patient.GetExecutorProfile.Command, be.recipe.api.patient.GetPrescription.Command, be.recipe.api.patient.RevokePrescription.Command, be.recipe.api.patient.PutVisionOtherPrescribers.Command, be.recipe.api.patient.GetPrescriptionStatus.Command, be.recipe.api.patient.LockPrescription
		{
			/// <summary>
			/// Has the same signature as lock in Ciphering.Simplified; the two variants differ in
			/// type bindings, not in these two methods.
			/// </summary>
			void @lock(be.recipe.api.patient.LockPrescription.Request lpr);
			void unlock(be.recipe.api.patient.UnlockPrescription up);
		}
	}
}
