namespace be.recipe.api.executor
{
	// Executor-side mandate service: lists the mandates a patient (the mandate holder) holds.
	[global::IKVM.Attributes.Implements("be.recipe.api.executor.ListMandatesByMandateHolder$Command")]
	[global::IKVM.Attributes.Signature("<ListMandatesByMandateHolder:Lbe/recipe/api/executor/ListMandatesByMandateHolder;ListMandatesByMandateHolderResponse::Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>Ljava/lang/Object;Lbe/recipe/api/executor/ListMandatesByMandateHolder$Command<TListMandatesByMandateHolder;TListMandatesByMandateHolderResponse;>;")]
	public interface MandateService : be.recipe.api.executor.ListMandatesByMandateHolder.Command
	{
		/// <summary>
		/// Binds the request and response to the plain ListMandatesByMandateHolder types; the
		/// executor web-service client implements it.
		/// </summary>
		[global::IKVM.Attributes.Implements("be.recipe.api.executor.MandateService")]
		[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/executor/MandateService<Lbe/recipe/api/executor/ListMandatesByMandateHolder;Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>;")]
		public interface Simplified : be.recipe.api.executor.MandateService, be.recipe.api.executor.ListMandatesByMandateHolder.Command
		{
		}
	}
}
