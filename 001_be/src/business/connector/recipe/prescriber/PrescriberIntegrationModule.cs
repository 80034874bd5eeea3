/*
 * Declares the prescriber-side operations in terms of plain values: creating, fetching, listing
 * and revoking prescriptions, sending notifications, handling feedback flags and lists, a ping,
 * and setting a personal password. Each of its eleven methods is declared through ThrowsAttribute
 * to throw IntegrationModuleException. createPrescription and sendNotification take a persPassword
 * argument on each call. setPersonalPassword takes one on its own.
 */
namespace be.business.connector.recipe.prescriber
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using bc = be.business.connector;
	
	using ArrayList = java.util.ArrayList;
	using List = java.util.List;
	using GetPrescriptionForPrescriberResult = be.recipe.services.prescriber.GetPrescriptionForPrescriberResult;
	using ListFeedbackItem = be.recipe.services.prescriber.ListFeedbackItem;

	#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile("PrescriberIntegrationModule.java")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Public)]
	public interface PrescriberIntegrationModule
	{
		/// <summary>
		/// Returns a string and takes four inputs in this order: whether there was a visit, a
		/// baseKnowledge string, the recipe as a byte array, and a persPassword.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		string createPrescription(bool hadAVisit, string baseKnowledge, byte[] recipe, string persPassword);
		
		/// <summary>
		/// Same id-and-motive shape as revokePrescription in the executor and patient modules, with
		/// nothing returned.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void revokePrescription(string id, string motive);
		
		/// <summary>
		/// Returns the prescriber-specific GetPrescriptionForPrescriberResult for one recipe id.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescription(string recipeId);
		
		/// <summary>
		/// There are two listOpenPrescription overloads, one with a sortCriteria string and one
		/// without. Both return a raw java.util.List whose SignatureAttribute records String
		/// elements, so each element is cast to string.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)Ljava/util/List<Ljava/lang/String;>;")]
		global::java.util.List listOpenPrescription(string sortCriteria);
		
		/// <summary>
		/// The parameterless overload has the same raw List of String return type as the one taking
		/// sortCriteria.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
		global::java.util.List listOpenPrescription();
		
		/// <summary>
		/// Takes the notification as a byte array first, then the recipe id it concerns, then
		/// persPassword, and returns nothing.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void sendNotification(byte[] notification, string recipeId, string persPassword);
		
		/// <summary>
		/// Same recipe-id-plus-boolean shape as updateFeedbackFlag in PatientIntegrationModule.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void updateFeedbackFlag(string recipeId, bool hasNewFeedback);
		
		/// <summary>
		/// Returns a raw java.util.List whose SignatureAttribute records ListFeedbackItem elements.
		/// The withConsent boolean is the only input.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		[global::IKVM.Attributes.SignatureAttribute("(Z)Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
		global::java.util.List listFeedback(bool withConsent);
		
		/// <summary>
		/// Takes nothing and returns nothing, so a failed ping can be reported only by throwing
		/// IntegrationModuleException.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void ping();
		
		/// <summary>
		/// Takes a persPassword on its own, separate from the methods that receive one per call.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void setPersonalPassword(string persPassword);

		/// <summary>
		/// Takes a json string and an internalRef string and returns nothing.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void prepareCreatePrescription(string json, string internalRef);
	}

	#pragma warning restore 1591
}
