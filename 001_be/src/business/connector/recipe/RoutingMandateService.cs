/*
 * Exposes mandate listing through the general mandate-service interface by handing each call to
 * the executor-side implementation given at construction.
 */
using System;
using be.recipe.api.executor;
using java8.util.stream;
using be.recipe.api;


namespace be.business.connector.recipe
{

	public class RoutingMandateService : java.lang.Object, be.recipe.api.MandateService.Simplified
	{
		private be.recipe.api.executor.MandateService.Simplified executor;

		public RoutingMandateService(be.recipe.api.executor.MandateService.Simplified executor)
		{
			this.executor = executor;
          
		}

		/// <summary>
		/// Returns the executor's stream as is, with no filtering or copying here.
		/// </summary>
		public virtual Stream listMandates(be.recipe.api.executor.ListMandatesByMandateHolder request)
		{
			return this.executor.listMandates(request);
		}
	}
}
