/*
 * A viewer value standing for all executors, reported to visitors through their overload for this
 * class.
 */
namespace be.recipe.api.viewer
{
	public class AllViewer : java.lang.Object, be.recipe.api.executor.ExecutorViewer
	{
		public static AllViewer all()
		{
			return new AllViewer();
		}

		public AllViewer()
		{
		}

		/// <summary>
		/// Same as all(): a new instance on each call.
		/// </summary>
		public static be.recipe.api.executor.ExecutorViewer allExecutors()
		{
			return new AllViewer();
		}

		public virtual void visit(be.recipe.api.executor.ExecutorViewer.Visitor visitor)
		{
			visitor.on(this);
		}
	}
}
