/*
 * Declares the patient-side operations on prescriptions in terms of plain values: recipe ids, a
 * motive, a boolean flag, and result types from the be.recipe.services.patient package. Each
 * method is declared through ThrowsAttribute to throw IntegrationModuleException.
 */
namespace be.business.connector.recipe.patient
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using IKVM.Runtime;
	using bc = be.business.connector;
	
	using ArrayList = java.util.ArrayList;
	using Format = java.text.Format;
	using DateFormat = java.text.DateFormat;
	using SimpleDateFormat = java.text.SimpleDateFormat;
	using List = java.util.List;
	using RecipeUrl = be.recipe.services.patient.RecipeUrl;
	using ListPatientPrescriptionsItem = be.recipe.services.patient.ListPatientPrescriptionsItem;
	using ListPatientPrescriptionsResult = be.recipe.services.patient.ListPatientPrescriptionsResult;
	using GetPrescriptionForPatientResult = be.recipe.services.patient.GetPrescriptionForPatientResult;

	#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile("PatientIntegrationModule.java")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Public)]
	public interface PatientIntegrationModule
	{
		/// <summary>
		/// Returns a GetPrescriptionForPatientResult for one recipe id.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.recipe.services.patient.GetPrescriptionForPatientResult getPrescription(string recipeId);
		
		/// <summary>
		/// Takes the id and a free-text motive and returns nothing, the same shape as
		/// revokePrescription in the executor and prescriber modules.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void revokePrescription(string id, string motive);
		
		/// <summary>
		/// Takes no parameters, so the caller cannot narrow the listing through this signature. The
		/// result is one ListPatientPrescriptionsResult object, not a raw list.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		global::be.recipe.services.patient.ListPatientPrescriptionsResult listOpenPrescriptions();
		
		/// <summary>
		/// Sets the feedback flag for one recipe id to the given boolean and returns nothing.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Abstract)]
		[global::IKVM.Attributes.ThrowsAttribute(new System.String[]{"be.business.connector.core.exceptions.IntegrationModuleException"})]
		void updateFeedbackFlag(string recipeId, bool hasNewFeedback);
	}

	#pragma warning restore 1591
}
