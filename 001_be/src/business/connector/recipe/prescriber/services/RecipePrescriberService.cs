/*
 * Declares the prescriber operations in request/response form. Each of its eight methods takes one
 * request object and returns the response of the matching name, with every message type from the
 * protocol.v1 package. Each is declared through ThrowsAttribute to throw
 * IntegrationModuleException. Compared with PrescriberIntegrationModule, it adds aliveCheck and
 * lacks ping, setPersonalPassword and prepareCreatePrescription. Its listing methods return single
 * response objects instead of raw lists.
 */
namespace be.business.connector.recipe.prescriber.services
{
	using System;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using bc = be.business.connector;
	
	using CreatePrescriptionRequest = be.belvilio.draratro.recipe.protocol.v1.CreatePrescriptionRequest;
	using CreatePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v1.CreatePrescriptionResponse;
	using GetPrescriptionForPrescriberRequest = be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPrescriberRequest;
	using GetPrescriptionForPrescriberResponse = be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPrescriberResponse;
	using AliveCheckRequest = be.belvilio.draratro.recipe.protocol.v1.AliveCheckRequest;
	using AliveCheckResponse = be.belvilio.draratro.recipe.protocol.v1.AliveCheckResponse;
	using RevokePrescriptionRequest = be.belvilio.draratro.recipe.protocol.v1.RevokePrescriptionRequest;
	using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v1.RevokePrescriptionResponse;
	using ListOpenPrescriptionsRequest = be.belvilio.draratro.recipe.protocol.v1.ListOpenPrescriptionsRequest;
	using ListOpenPrescriptionsResponse = be.belvilio.draratro.recipe.protocol.v1.ListOpenPrescriptionsResponse;
	using SendNotificationRequest = be.belvilio.draratro.recipe.protocol.v1.SendNotificationRequest;
	using SendNotificationResponse = be.belvilio.draratro.recipe.protocol.v1.SendNotificationResponse;
	using UpdateFeedbackFlagRequest = be.belvilio.draratro.recipe.protocol.v1.UpdateFeedbackFlagRequest;
	using UpdateFeedbackFlagResponse = be.belvilio.draratro.recipe.protocol.v1.UpdateFeedbackFlagResponse;
	using ListFeedbacksRequest = be.belvilio.draratro.recipe.protocol.v1.ListFeedbacksRequest;
	using ListFeedbacksResponse = be.belvilio.draratro.recipe.protocol.v1.ListFeedbacksResponse;

	#pragma warning disable 1591

	/// <summary>
	/// Message types are written with fully qualified protocol.v1 names, so the using aliases above
	/// do not decide the version.
	/// </summary>
	[global::IKVM.Attributes.SourceFile("RecipePrescriberService.java")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract)]
	public interface RecipePrescriberService
	{
		/// <summary>
		/// Takes a CreatePrescriptionRequest, whereas the module's createPrescription takes a visit
		/// flag, baseKnowledge, recipe bytes and persPassword as separate arguments and returns a
		/// string.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.CreatePrescriptionResponse createPrescription(global::be.belvilio.draratro.recipe.protocol.v1.CreatePrescriptionRequest cpr);
		
		/// <summary>
		/// Named getPrescriptionForPrescriber here; the module calls its counterpart
		/// getPrescription and takes a recipe id string.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPrescriberResponse getPrescriptionForPrescriber(global::be.belvilio.draratro.recipe.protocol.v1.GetPrescriptionForPrescriberRequest gpfpr);
		
		/// <summary>
		/// aliveCheck uses the protocol.v1 AliveCheckRequest and AliveCheckResponse, which are
		/// separate types from the v2 and v3 ones used by the executor services.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.AliveCheckResponse aliveCheck(global::be.belvilio.draratro.recipe.protocol.v1.AliveCheckRequest acr);
		
		/// <summary>
		/// Revocation uses RevokePrescriptionRequest, distinct from the executor's
		/// RevokePrescriptionForExecutorRequest and the patient's RevokePatientPrescriptionRequest.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.RevokePrescriptionResponse revokePrescription(global::be.belvilio.draratro.recipe.protocol.v1.RevokePrescriptionRequest rpr);
		
		/// <summary>
		/// Named listOpenPrescriptions, with a final s. The module uses listOpenPrescription and
		/// has two overloads, whereas this has one method taking a ListOpenPrescriptionsRequest.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.ListOpenPrescriptionsResponse listOpenPrescriptions(global::be.belvilio.draratro.recipe.protocol.v1.ListOpenPrescriptionsRequest lopr);
		
		/// <summary>
		/// Takes one SendNotificationRequest instead of the module's separate notification bytes,
		/// recipe id and persPassword.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.SendNotificationResponse sendNotification(global::be.belvilio.draratro.recipe.protocol.v1.SendNotificationRequest snr);
		
		/// <summary>
		/// Uses UpdateFeedbackFlagRequest, a different type from the patient service's
		/// UpdatePatientFeedbackFlagRequest.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.UpdateFeedbackFlagResponse updateFeedbackFlag(global::be.belvilio.draratro.recipe.protocol.v1.UpdateFeedbackFlagRequest uffr);
		
		/// <summary>
		/// Named listFeedbacks, plural. The module's counterpart is listFeedback, which takes a
		/// withConsent boolean and returns a raw list.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v1.ListFeedbacksResponse listFeedbacks(global::be.belvilio.draratro.recipe.protocol.v1.ListFeedbacksRequest lfr);
	}

	#pragma warning restore 1591
}
