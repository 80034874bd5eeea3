/*
 * Declares the same eight executor operations as RecipeExecutorService, method for method, but
 * every request and response type comes from the protocol.v3 package instead of protocol.v2.
 * Because the two are separate interfaces, one class can implement both. Their methods then share
 * names and overload on the v2 and v3 parameter types. Each method is declared through
 * ThrowsAttribute to throw IntegrationModuleException.
 */
namespace be.business.connector.recipe.executor.services
{
	using System;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using bc = be.business.connector;
	
	using GetPrescriptionForExecutorRequest = be.belvilio.draratro.recipe.protocol.v3.GetPrescriptionForExecutorRequest;
	using GetPrescriptionForExecutorResponse = be.belvilio.draratro.recipe.protocol.v3.GetPrescriptionForExecutorResponse;
	using MarkAsArchivedRequest = be.belvilio.draratro.recipe.protocol.v3.MarkAsArchivedRequest;
	using MarkAsArchivedResponse = be.belvilio.draratro.recipe.protocol.v3.MarkAsArchivedResponse;
	using MarkAsDeliveredRequest = be.belvilio.draratro.recipe.protocol.v3.MarkAsDeliveredRequest;
	using MarkAsDeliveredResponse = be.belvilio.draratro.recipe.protocol.v3.MarkAsDeliveredResponse;
	using MarkAsUnDeliveredRequest = be.belvilio.draratro.recipe.protocol.v3.MarkAsUnDeliveredRequest;
	using MarkAsUnDeliveredResponse = be.belvilio.draratro.recipe.protocol.v3.MarkAsUnDeliveredResponse;
	using RevokePrescriptionForExecutorRequest = be.belvilio.draratro.recipe.protocol.v3.RevokePrescriptionForExecutorRequest;
	using RevokePrescriptionForExecutorResponse = be.belvilio.draratro.recipe.protocol.v3.RevokePrescriptionForExecutorResponse;
	using ListNotificationsRequest = be.belvilio.draratro.recipe.protocol.v3.ListNotificationsRequest;
	using ListNotificationsResponse = be.belvilio.draratro.recipe.protocol.v3.ListNotificationsResponse;
	using CreateFeedbackRequest = be.belvilio.draratro.recipe.protocol.v3.CreateFeedbackRequest;
	using CreateFeedbackResponse = be.belvilio.draratro.recipe.protocol.v3.CreateFeedbackResponse;
	using AliveCheckRequest = be.belvilio.draratro.recipe.protocol.v3.AliveCheckRequest;
	using AliveCheckResponse = be.belvilio.draratro.recipe.protocol.v3.AliveCheckResponse;

	#pragma warning disable 1591

	/// <summary>
	/// The name differs from RecipeExecutorService only by the V3 suffix, which matches the
	/// protocol.v3 package its message types come from.
	/// </summary>
	[global::IKVM.Attributes.SourceFile("RecipeExecutorServiceV3.java")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract)]
	public interface RecipeExecutorServiceV3
	{
		/// <summary>
		/// Every signature uses fully qualified protocol.v3 names, so the using aliases above do
		/// not decide the version. Editing an alias alone will not move this interface to another
		/// protocol.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v3.GetPrescriptionForExecutorResponse getPrescriptionForExecutor(global::be.belvilio.draratro.recipe.protocol.v3.GetPrescriptionForExecutorRequest gpfer);
		
		/// <summary>
		/// The request-to-response pairing is the same as in RecipeExecutorService: archived,
		/// delivered and undelivered each take and return their own message type.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v3.MarkAsArchivedResponse markAsArchived(global::be.belvilio.draratro.recipe.protocol.v3.MarkAsArchivedRequest maar);
		
		/// <summary>
		/// Takes a v3 MarkAsDeliveredRequest. A class that implements both executor service
		/// interfaces tells this method apart from the v2 one by parameter type alone.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v3.MarkAsDeliveredResponse markAsDelivered(global::be.belvilio.draratro.recipe.protocol.v3.MarkAsDeliveredRequest madr);
		
		/// <summary>
		/// Keeps the markAsUnDelivered spelling of the v2 interface, unlike the module's
		/// markAsUndelivered, so both service versions share the name and differ only by request
		/// type.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v3.MarkAsUnDeliveredResponse markAsUnDelivered(global::be.belvilio.draratro.recipe.protocol.v3.MarkAsUnDeliveredRequest maudr);
		
		/// <summary>
		/// Named revokePrescriptionForExecutor, as in v2; any id or motive travels inside the v3
		/// request object.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v3.RevokePrescriptionForExecutorResponse revokePrescriptionForExecutor(global::be.belvilio.draratro.recipe.protocol.v3.RevokePrescriptionForExecutorRequest rpfer);
		
		/// <summary>
		/// Returns a v3 ListNotificationsResponse. Turning it into a list of items, if needed, is
		/// left to the caller or implementation.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v3.ListNotificationsResponse listNotifications(global::be.belvilio.draratro.recipe.protocol.v3.ListNotificationsRequest lnr);
		
		/// <summary>
		/// Takes one v3 CreateFeedbackRequest instead of the module's separate recipe id, text and
		/// byte array.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v3.CreateFeedbackResponse createFeedback(global::be.belvilio.draratro.recipe.protocol.v3.CreateFeedbackRequest cfr);
		
		/// <summary>
		/// Like every method here, aliveCheck is declared to throw IntegrationModuleException. A
		/// failed check can therefore come back as that exception rather than only as a response
		/// value.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.belvilio.draratro.recipe.protocol.v3.AliveCheckResponse aliveCheck(global::be.belvilio.draratro.recipe.protocol.v3.AliveCheckRequest acr);
	}

	#pragma warning restore 1591
}
