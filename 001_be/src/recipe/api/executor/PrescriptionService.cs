namespace be.recipe.api.executor
{
	// Executor-side service assembled from the per-operation command interfaces (get, get and put
	// in process, list, profile update and read, archive, status); the Java generic signature
	// fixes the prescription, request and response types of each command.
	[global::IKVM.Attributes.Implements("be.recipe.api.executor.GetPrescription$Command", "be.recipe.api.executor.GetPrescriptionAndPutInProcess$Command", "be.recipe.api.executor.ListPrescriptions$Command", "be.recipe.api.executor.UpdateProfile$Command", "be.recipe.api.executor.GetProfile$Command", "be.recipe.api.executor.ArchivePrescription$Command", "be.recipe.api.executor.GetPrescriptionStatus$Command")]
	[global::IKVM.Attributes.Signature("<Prescription::Lbe/recipe/api/Prescription;GetPrescription:Lbe/recipe/api/executor/GetPrescription;GetPrescriptionAndPutInProcess:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;ListPrescriptions:Lbe/recipe/api/executor/ListPrescriptions;ListPrescriptionsResponse::Lbe/recipe/api/executor/ListPrescriptions$Response;UpdateProfile:Lbe/recipe/api/executor/UpdateProfile;GetProfile:Lbe/recipe/api/executor/GetProfile;GetProfileResponse::Lbe/recipe/api/executor/GetProfile$Response;ArchivePrescription:Lbe/recipe/api/executor/ArchivePrescription;GetPrescriptionStatus:Lbe/recipe/api/executor/GetPrescriptionStatus;GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;>Ljava/lang/Object;")]
	public interface PrescriptionService : be.recipe.api.executor.GetPrescription.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.executor.GetPrescriptionStatus.Command
	{
		// Ciphering fixes the prescription and list response to their PlainText forms, so callers
		// get decrypted content; the request and profile types remain open.
		[global::IKVM.Attributes.Implements("be.recipe.api.executor.PrescriptionService")]
		[global::IKVM.Attributes.Signature("<ListPrescriptions:Lbe/recipe/api/executor/ListPrescriptions;GetPrescription:Lbe/recipe/api/executor/GetPrescription;GetPrescriptionAndPutInProcess:Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;UpdateProfile:Lbe/recipe/api/executor/UpdateProfile;GetProfile:Lbe/recipe/api/executor/GetProfile;GetProfileResponse::Lbe/recipe/api/executor/GetProfile$Response;ArchivePrescription:Lbe/recipe/api/executor/ArchivePrescription;>Ljava/lang/Object;Lbe/recipe/api/executor/PrescriptionService<Lbe/recipe/api/Prescription$PlainText;TGetPrescription;TGetPrescriptionAndPutInProcess;TListPrescriptions;Lbe/recipe/api/executor/ListPrescriptions$Response$PlainText;TUpdateProfile;TGetProfile;TGetProfileResponse;TArchivePrescription;Lbe/recipe/api/executor/GetPrescriptionStatus;Lbe/recipe/api/GetPrescriptionStatusResponse;>;")]
		public interface Ciphering : be.recipe.api.executor.PrescriptionService, be.recipe.api.executor.GetPrescription.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.executor.GetPrescriptionStatus.Command
		{
			/// <summary>
			/// Binds every remaining type parameter to the plain executor request and response
			/// types.
			/// </summary>
			[global::IKVM.Attributes.Implements("be.recipe.api.executor.PrescriptionService$Ciphering")]
			[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/executor/PrescriptionService$Ciphering<Lbe/recipe/api/executor/ListPrescriptions;Lbe/recipe/api/executor/GetPrescription;Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Lbe/recipe/api/executor/UpdateProfile;Lbe/recipe/api/executor/GetProfile;Lbe/recipe/api/executor/GetProfile$Response;Lbe/recipe/api/executor/ArchivePrescription;>;")]
			public interface Simplified : be.recipe.api.executor.PrescriptionService.Ciphering, be.recipe.api.executor.PrescriptionService, be.recipe.api.executor.GetPrescription.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.executor.GetPrescriptionStatus.Command
			{
			}
		}
		// This Simplified is a different type from Ciphering.Simplified: it binds the Encrypted
		// prescription and list response forms, so content is returned still encrypted (the
		// executor web-service client implements it).
		[global::IKVM.Attributes.Implements("be.recipe.api.executor.PrescriptionService")]
		[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/executor/PrescriptionService<Lbe/recipe/api/Prescription$Encrypted;Lbe/recipe/api/executor/GetPrescription;Lbe/recipe/api/executor/GetPrescriptionAndPutInProcess;Lbe/recipe/api/executor/ListPrescriptions;Lbe/recipe/api/executor/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/executor/UpdateProfile;Lbe/recipe/api/executor/GetProfile;Lbe/recipe/api/executor/GetProfile$Response;Lbe/recipe/api/executor/ArchivePrescription;Lbe/recipe/api/executor/GetPrescriptionStatus;Lbe/recipe/api/GetPrescriptionStatusResponse;>;")]
		public interface Simplified : be.recipe.api.executor.PrescriptionService, be.recipe.api.executor.GetPrescription.Command, be.recipe.api.executor.GetPrescriptionAndPutInProcess.Command, be.recipe.api.executor.ListPrescriptions.Command, be.recipe.api.executor.UpdateProfile.Command, be.recipe.api.executor.GetProfile.Command, be.recipe.api.executor.ArchivePrescription.Command, be.recipe.api.executor.GetPrescriptionStatus.Command
		{
		}
	}
}
