/*
 * Declares a visitor over three viewer kinds, where the chosen on overload decides the handling
 * for each kind.
 */
namespace be.recipe.api.executor
{
	public interface ExecutorViewer
	{
		void visit(be.recipe.api.executor.ExecutorViewer.Visitor evv);
		public interface Visitor
		{
			void on(be.recipe.api.viewer.AllViewer av);
			void on(be.recipe.api.viewer.PatientViewer pv);
			void on(be.recipe.api.viewer.ExecutorViewer ev);
		}
	}
}
