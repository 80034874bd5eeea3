/*
 * Declares the executor-side operations on a prescription as an interface that takes plain values:
 * recipe id strings, a motive, a boolean and a byte array. Every operation is declared through
 * ThrowsAttribute to throw IntegrationModuleException, so callers must be ready for that exception
 * on each call.
 */
namespace be.business.connector.recipe.executor
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using bc = be.business.connector;
	
	using ArrayList = java.util.ArrayList;
	using List = java.util.List;
	using Map = java.util.Map;
	using ListNotificationsItem = be.recipe.services.executor.ListNotificationsItem;

	#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile("ExecutorIntegrationModule.java")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Public)]
	public interface ExecutorIntegrationModule
	{
		/// <summary>
		/// Fetches one prescription by its recipe id and returns it as a
		/// GetPrescriptionForExecutorResult from the executor domain package.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string recipeId);
		
		/// <summary>
		/// markAsDelivered, markAsArchived and markAsUndelivered share one shape: a recipe id goes
		/// in and nothing comes back. Any failure can surface only as an exception.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void markAsDelivered(string recipeId);
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void markAsArchived(string recipeId);
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void markAsUndelivered(string recipeId);
		
		/// <summary>
		/// Unlike the mark methods, this one names its key "id" and also takes a free-text motive
		/// string.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void revokePrescription(string id, string motive);
		
		/// <summary>
		/// The return type is a raw java.util.List. Its SignatureAttribute records the element type
		/// as ListNotificationsItem, so callers cast each element to that type. The boolean chooses
		/// whether private entries are included.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[global::IKVM.Attributes.SignatureAttribute("(Z)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
		global::java.util.List listNotifications(bool includePrivate);
		
		/// <summary>
		/// Takes a recipe id, a text and a document as a byte array, and returns nothing.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void createFeedback(string recipeId, string text, byte[] document);
	}

	#pragma warning restore 1591
}
