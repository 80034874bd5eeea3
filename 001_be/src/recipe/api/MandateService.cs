namespace be.recipe.api
{
	// The mandate service as a whole; today only the executor side lists mandates, so it joins
	// the executor MandateService alone.
	[global::IKVM.Attributes.Implements("be.recipe.api.executor.MandateService")]
	[global::IKVM.Attributes.Signature("<ListMandatesByMandateHolder:Lbe/recipe/api/executor/ListMandatesByMandateHolder;ListMandatesByMandateHolderResponse::Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>Ljava/lang/Object;Lbe/recipe/api/executor/MandateService<TListMandatesByMandateHolder;TListMandatesByMandateHolderResponse;>;")]
	public interface MandateService : be.recipe.api.executor.MandateService, be.recipe.api.executor.ListMandatesByMandateHolder.Command
	{
		/// <summary>
		/// Binds the request and response to the plain ListMandatesByMandateHolder types; this is
		/// what Recipe.mandateService() hands out.
		/// </summary>
		[global::IKVM.Attributes.Implements("be.recipe.api.MandateService")]
		[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/MandateService<Lbe/recipe/api/executor/ListMandatesByMandateHolder;Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>;")]
		public interface Simplified : be.recipe.api.MandateService, be.recipe.api.executor.MandateService, be.recipe.api.executor.ListMandatesByMandateHolder.Command
		{
		}
	}
}
