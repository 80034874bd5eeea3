namespace be.business.connector.projects.common.utils
{
	using global::System.Runtime.CompilerServices;
	using global::IKVM.Attributes;

	/// <summary>
	/// Utility class to resolve endpoints.
	/// </summary>
	public class EndpointResolver : global::java.lang.Object
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 153, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private EndpointResolver()
		{
		}

		/// <summary>
		/// Resolve endpoints.
		/// </summary>
		/// <param name="endpointName">of the endpoint.</param>
		/// <returns>The endpoint as string.</returns>
		/// <exception cref="IntegrationModuleException">when endpoint is not found.</exception>
		[LineNumberTable(new byte[] { 159, 157, 108, 104, 159, 0 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] {
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		public static global::System.String getEndpointUrlString(global::System.String endpointName)
		{
			global::System.String endpoint = be.business.connector.core.utils.PropertyHandler.getInstance().getProperty(endpointName);
			// Both a missing property and an empty value count as not found.
			if (global::org.apache.commons.lang.StringUtils.isEmpty(endpoint))
			{
				global::System.String reason = be.business.connector.core.utils.I18nHelper.getLabel("technical.connector.error.endpoint.not.found", endpointName);
				throw new be.business.connector.core.exceptions.IntegrationModuleException(reason);
			}
			return endpoint;
		}
	}
}
