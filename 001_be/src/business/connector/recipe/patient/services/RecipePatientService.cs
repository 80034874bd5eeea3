/*
 * Declares the patient operations in request/response form. Every message type comes from the
 * protocol.v1 package, and each method is declared through ThrowsAttribute to throw
 * IntegrationModuleException. Method names match PatientIntegrationModule except
 * getPrescriptionForPatient, which the module calls getPrescription.
 */
namespace be.business.connector.recipe.patient.services
{
	using System;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using bc = be.business.connector;
	
	using ListPatientPrescriptionsRequest = be.belvilio.draratro.recipe.protocol.v1.ListPatientPrescriptionsRequest;
	using ListPatientPrescriptionsResponse = be.belvilio.draratro.recipe.protocol.v1.ListPatientPrescriptionsResponse;
	using UpdatePatientFeedbackFlagRequest = be.belvilio.draratro.recipe.protocol.v1.UpdatePatientFeedbackFlagRequest;
	using UpdatePatientFeedbackFlagResponse = be.belvilio.draratro.recipe.protocol.v1.UpdatePatientFeedbackFlagResponse;
	using RevokePatientPrescriptionRequest = be.belvilio.draratro.recipe.protocol.v1.RevokePatientPrescriptionRequest;
	using RevokePatientPrescriptionResponse = be.belvilio.draratro.recipe.protocol.v1.RevokePatientPrescriptionResponse;
	using GetPrescriptionForPatientRequest = be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPatientRequest;
	using GetPrescriptionForPatientResponse = be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPatientResponse;

	#pragma warning disable 1591

	/// <summary>
	/// Each method takes one request object and returns the response of the matching name, for
	/// example RevokePatientPrescriptionRequest to RevokePatientPrescriptionResponse.
	/// </summary>
	[global::IKVM.Attributes.SourceFile("RecipePatientService.java")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract)]
	public interface RecipePatientService
	{
		/// <summary>
		/// Needs a ListPatientPrescriptionsRequest, even though the module's listOpenPrescriptions
		/// takes no arguments.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.ListPatientPrescriptionsResponse listOpenPrescriptions(global::be.belvilio.draratro.recipe.protocol.v1.ListPatientPrescriptionsRequest lppr);
		
		/// <summary>
		/// The request type is UpdatePatientFeedbackFlagRequest, distinct from the prescriber
		/// service's UpdateFeedbackFlagRequest, so the two flag updates cannot be swapped at
		/// compile time.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.UpdatePatientFeedbackFlagResponse updateFeedbackFlag(global::be.belvilio.draratro.recipe.protocol.v1.UpdatePatientFeedbackFlagRequest upffr);
		
		/// <summary>
		/// Revocation uses RevokePatientPrescriptionRequest, a type separate from the executor and
		/// prescriber revoke messages.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.RevokePatientPrescriptionResponse revokePrescription(global::be.belvilio.draratro.recipe.protocol.v1.RevokePatientPrescriptionRequest rppr);
		
		/// <summary>
		/// As with the other methods here, the fully qualified protocol.v1 names fix the message
		/// version regardless of the using aliases above.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPatientResponse getPrescriptionForPatient(global::be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPatientRequest gpfpr);
	}

	#pragma warning restore 1591
}
