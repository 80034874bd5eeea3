/*
 * Declares the executor operations in request/response form: each call takes one request object
 * and returns the matching response object from the protocol.v2 package. The method names mirror
 * ExecutorIntegrationModule, but these methods take whole protocol messages instead of plain ids
 * and strings. They also add an aliveCheck call that the module lacks. Each method is declared
 * through ThrowsAttribute to throw IntegrationModuleException. RecipeExecutorServiceV3 lists the
 * same methods with protocol.v3 types, and because they are separate interfaces, implementing one
 * does not satisfy the other.
 */
namespace be.business.connector.recipe.executor.services
{
	using System;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using bc = be.business.connector;
	
	using GetPrescriptionForExecutorRequest = be.belvilio.draratro.recipe.protocol.v2.GetPrescriptionForExecutorRequest;
	using GetPrescriptionForExecutorResponse = be.belvilio.draratro.recipe.protocol.v2.GetPrescriptionForExecutorResponse;
	using MarkAsArchivedRequest = be.belvilio.draratro.recipe.protocol.v2.MarkAsArchivedRequest;
	using MarkAsArchivedResponse = be.belvilio.draratro.recipe.protocol.v2.MarkAsArchivedResponse;
	using MarkAsDeliveredRequest = be.belvilio.draratro.recipe.protocol.v2.MarkAsDeliveredRequest;
	using MarkAsDeliveredResponse = be.belvilio.draratro.recipe.protocol.v2.MarkAsDeliveredResponse;
	using MarkAsUnDeliveredRequest = be.belvilio.draratro.recipe.protocol.v2.MarkAsUnDeliveredRequest;
	using MarkAsUnDeliveredResponse = be.belvilio.draratro.recipe.protocol.v2.MarkAsUnDeliveredResponse;
	using RevokePrescriptionForExecutorRequest = be.belvilio.draratro.recipe.protocol.v2.RevokePrescriptionForExecutorRequest;
	using RevokePrescriptionForExecutorResponse = be.belvilio.draratro.recipe.protocol.v2.RevokePrescriptionForExecutorResponse;
	using ListNotificationsRequest = be.belvilio.draratro.recipe.protocol.v2.ListNotificationsRequest;
	using ListNotificationsResponse = be.belvilio.draratro.recipe.protocol.v2.ListNotificationsResponse;
	using CreateFeedbackRequest = be.belvilio.draratro.recipe.protocol.v2.CreateFeedbackRequest;
	using CreateFeedbackResponse = be.belvilio.draratro.recipe.protocol.v2.CreateFeedbackResponse;
	using AliveCheckRequest = be.belvilio.draratro.recipe.protocol.v2.AliveCheckRequest;
	using AliveCheckResponse = be.belvilio.draratro.recipe.protocol.v2.AliveCheckResponse;

	#pragma warning disable 1591

	/// <summary>
	/// Each method pairs an XxxRequest with the XxxResponse of the same name, for example
	/// MarkAsArchivedRequest with MarkAsArchivedResponse. Because of this, passing a request to the
	/// wrong operation fails at compile time.
	/// </summary>
	[global::IKVM.Attributes.SourceFile("RecipeExecutorService.java")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract)]
	public interface RecipeExecutorService
	{
		/// <summary>
		/// Request and response types are written out with global:: and protocol.v2. Moving this
		/// interface to another protocol version therefore means changing these full names, not
		/// just the using aliases.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v2.GetPrescriptionForExecutorResponse getPrescriptionForExecutor(global::be.belvilio.draratro.recipe.protocol.v2.GetPrescriptionForExecutorRequest gpfer);
		
		/// <summary>
		/// Archiving, delivering and undelivering each carry their own request and response pair
		/// instead of sharing one message type with a status value.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v2.MarkAsArchivedResponse markAsArchived(global::be.belvilio.draratro.recipe.protocol.v2.MarkAsArchivedRequest maar);
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v2.MarkAsDeliveredResponse markAsDelivered(global::be.belvilio.draratro.recipe.protocol.v2.MarkAsDeliveredRequest madr);
		
		/// <summary>
		/// This method is spelled markAsUnDelivered, with a capital D, while
		/// ExecutorIntegrationModule spells its counterpart markAsUndelivered. Code that refers to
		/// either method by name must use each spelling as it stands.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v2.MarkAsUnDeliveredResponse markAsUnDelivered(global::be.belvilio.draratro.recipe.protocol.v2.MarkAsUnDeliveredRequest maudr);
		
		/// <summary>
		/// Named revokePrescriptionForExecutor here, whereas ExecutorIntegrationModule calls its
		/// counterpart revokePrescription and passes id and motive as separate strings.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v2.RevokePrescriptionForExecutorResponse revokePrescriptionForExecutor(global::be.belvilio.draratro.recipe.protocol.v2.RevokePrescriptionForExecutorRequest rpfer);
		
		/// <summary>
		/// Unlike the module's listNotifications, which takes a boolean and returns a raw list,
		/// this takes a ListNotificationsRequest and returns a single ListNotificationsResponse.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v2.ListNotificationsResponse listNotifications(global::be.belvilio.draratro.recipe.protocol.v2.ListNotificationsRequest lnr);
		
		/// <summary>
		/// Takes one CreateFeedbackRequest, whereas the module's createFeedback takes a recipe id,
		/// a text and a byte array as separate parameters.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v2.CreateFeedbackResponse createFeedback(global::be.belvilio.draratro.recipe.protocol.v2.CreateFeedbackRequest cfr);
		
		/// <summary>
		/// aliveCheck has no counterpart in ExecutorIntegrationModule. Its request and response
		/// types, like the others here, come from protocol.v2.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v2.AliveCheckResponse aliveCheck(global::be.belvilio.draratro.recipe.protocol.v2.AliveCheckRequest acr);
	}

	#pragma warning restore 1591
}
