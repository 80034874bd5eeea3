/*
 * A viewer naming one executor by ID and type, handed to visitors through visit.
 */
using be.recipe.api.executor;

namespace be.recipe.api.viewer
{
	public class ExecutorViewer : java.lang.Object, be.recipe.api.executor.ExecutorViewer
	{
		internal Executor.ID executor_0;

		internal Executor.Type type_0;

		public static ExecutorViewer executor(string id, string type)
		{
			// The strings are first turned into ID and Type values, then passed to the typed
			// overload.
			return ExecutorViewer.executor(Executor.ID.executorId(id), Executor.Type.executorType(type));
		}

		public ExecutorViewer(Executor.ID executor, Executor.Type type)
		{
			this.executor_0 = executor;
			this.type_0 = type;
		}

		public static ExecutorViewer executor(Executor.ID id, Executor.Type type)
		{
			return new ExecutorViewer(id, type);
		}

		public virtual void visit(be.recipe.api.executor.ExecutorViewer.Visitor visitor)
		{
			// Passing this selects the visitor's overload for this class at compile time.
			visitor.on(this);
		}

		public Executor.ID executor()
		{
			return this.executor_0;
		}

		public Executor.Type type()
		{
			return this.type_0;
		}
	}
}
