namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// The development version of the V4 executor module: the same operations as
    /// ExecutorIntegrationModuleV4, sent to the service with the plain service request types
    /// (ExecutorIntegrationModuleDevV4Impl).
    /// </summary>
    public interface ExecutorIntegrationModuleDevV4 : ExecutorIntegrationModuleV4
    {
    }
}
