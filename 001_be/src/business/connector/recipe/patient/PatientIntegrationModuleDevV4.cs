namespace be.business.connector.recipe.patient
{
	/// <summary>
	/// The development version of the patient's V4 module: the same operations as
	/// PatientIntegrationModuleV4, sent with the plain service request types
	/// (PatientIntegrationModuleDevV4Impl).
	/// </summary>
	public interface PatientIntegrationModuleDevV4 : PatientIntegrationModuleV4
	{
	}
}
