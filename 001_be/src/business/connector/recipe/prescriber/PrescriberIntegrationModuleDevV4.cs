namespace be.business.connector.recipe.prescriber
{
	/// <summary>
	/// The development version of the prescriber's V4 module: the same operations as
	/// PrescriberIntegrationModuleV4, sent with the plain service request types
	/// (PrescriberIntegrationModuleDevV4Impl).
	/// </summary>
	public interface PrescriberIntegrationModuleDevV4 : PrescriberIntegrationModuleV4
	{
	}
}
