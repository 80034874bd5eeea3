namespace be.recipe.api.prescriber
{
	// Prescriber-side service assembled from the per-operation command interfaces (list, get,
	// status, create, vision of other prescribers, revoke); the Java generic signature fixes the
	// prescription, request and response types of each command.
	[global::IKVM.Attributes.Implements("be.recipe.api.prescriber.ListPrescriptions$Command", "be.recipe.api.prescriber.GetPrescription$Command", "be.recipe.api.prescriber.GetPrescriptionStatus$Command", "be.recipe.api.prescriber.CreatePrescription$Command", "be.recipe.api.prescriber.PutVisionOtherPrescribers$Command", "be.recipe.api.prescriber.RevokePrescription$Command")]
	[global::IKVM.Attributes.Signature("<Prescription::Lbe/recipe/api/Prescription;GetPrescriptionStatusResponse::Lbe/recipe/api/GetPrescriptionStatusResponse;ListPrescriptions:Lbe/recipe/api/prescriber/ListPrescriptions;ListPrescriptionsResponse::Lbe/recipe/api/prescriber/ListPrescriptions$Response;GetPrescription:Lbe/recipe/api/prescriber/GetPrescription;GetPrescriptionStatus:Lbe/recipe/api/prescriber/GetPrescriptionStatus;Specification:Lbe/recipe/api/Prescription$Specification;CreatePrescription:Lbe/recipe/api/prescriber/CreatePrescription<TSpecification;>;PutVisionOtherPrescribers:Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;RevokePrescription:Lbe/recipe/api/prescriber/RevokePrescription;>Ljava/lang/Object;")]
	public interface PrescriptionService : be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.GetPrescriptionStatus.Command, be.recipe.api.prescriber.CreatePrescription.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.RevokePrescription.Command
	{
		// Ciphering fixes the prescription and list response to their PlainText forms, so callers
		// get decrypted content; list, get and create requests remain open.
		[global::IKVM.Attributes.Implements("be.recipe.api.prescriber.PrescriptionService")]
		[global::IKVM.Attributes.Signature("<ListPrescriptions:Lbe/recipe/api/prescriber/ListPrescriptions;GetPrescription:Lbe/recipe/api/prescriber/GetPrescription;CreatePrescription:Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;>Ljava/lang/Object;Lbe/recipe/api/prescriber/PrescriptionService<Lbe/recipe/api/Prescription$PlainText;Lbe/recipe/api/GetPrescriptionStatusResponse;TListPrescriptions;Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;TGetPrescription;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/Prescription$PlainText$Specification;TCreatePrescription;Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;Lbe/recipe/api/prescriber/RevokePrescription;>;")]
		public interface Ciphering : be.recipe.api.prescriber.PrescriptionService, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.GetPrescriptionStatus.Command, be.recipe.api.prescriber.CreatePrescription.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.RevokePrescription.Command
		{
			/// <summary>
			/// Binds the remaining request types to the plain prescriber requests; this is the
			/// type the prescriber integration module holds its service chain as.
			/// </summary>
			[global::IKVM.Attributes.Implements("be.recipe.api.prescriber.PrescriptionService$Ciphering")]
			[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/prescriber/PrescriptionService$Ciphering<Lbe/recipe/api/prescriber/ListPrescriptions;Lbe/recipe/api/prescriber/GetPrescription;Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$PlainText$Specification;>;>;")]
			public interface Simplified : be.recipe.api.prescriber.PrescriptionService.Ciphering, be.recipe.api.prescriber.PrescriptionService, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.GetPrescriptionStatus.Command, be.recipe.api.prescriber.CreatePrescription.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.RevokePrescription.Command
			{
			}
		}
		// This Simplified is a different type from Ciphering.Simplified: it binds the Encrypted
		// prescription and list response forms, so content is returned still encrypted (the
		// prescriber web-service client implements it).
		[global::IKVM.Attributes.Implements("be.recipe.api.prescriber.PrescriptionService")]
		[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/prescriber/PrescriptionService<Lbe/recipe/api/Prescription$Encrypted;Lbe/recipe/api/GetPrescriptionStatusResponse;Lbe/recipe/api/prescriber/ListPrescriptions;Lbe/recipe/api/prescriber/ListPrescriptions$Response$Encrypted;Lbe/recipe/api/prescriber/GetPrescription;Lbe/recipe/api/prescriber/GetPrescriptionStatus;Lbe/recipe/api/Prescription$Encrypted$Specification;Lbe/recipe/api/prescriber/CreatePrescription<Lbe/recipe/api/Prescription$Encrypted$Specification;>;Lbe/recipe/api/prescriber/PutVisionOtherPrescribers;Lbe/recipe/api/prescriber/RevokePrescription;>;")]
		public interface Simplified : be.recipe.api.prescriber.PrescriptionService, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.GetPrescription.Command, be.recipe.api.prescriber.GetPrescriptionStatus.Command, be.recipe.api.prescriber.CreatePrescription.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.RevokePrescription.Command
		{
		}
	}
}
