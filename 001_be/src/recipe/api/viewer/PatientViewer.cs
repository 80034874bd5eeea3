/*
 * A stateless viewer that stands for the patient and reports itself to visitors through visit.
 */
namespace be.recipe.api.viewer
{
	public class PatientViewer : java.lang.Object, be.recipe.api.executor.ExecutorViewer
	{
		public static PatientViewer patient()
		{
			return new PatientViewer();
		}

		public PatientViewer()
		{
		}

		public virtual void visit(be.recipe.api.executor.ExecutorViewer.Visitor visitor)
		{
			visitor.on(this);
		}
	}
}
