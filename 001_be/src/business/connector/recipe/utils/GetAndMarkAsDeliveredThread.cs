/*
 * Runs one prescription, identified by rid, through an ExecutorIntegrationModuleV4 on its own
 * thread: it fetches the prescription and then marks it delivered. The fetched result and any
 * failure are kept for the caller to read after the thread ends, for example after join.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using be.business.connector.core.exceptions;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.executor.domain;

namespace be.business.connector.recipe.utils
{
	public class GetAndMarkAsDeliveredThread : Thread
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string rid;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ExecutorIntegrationModuleV4 module;

		private GetPrescriptionForExecutorResult result;

		private IntegrationModuleException error;

		[LineNumberTable(new byte[]
		{
			159, 157, 104, 103, 103
		})]
		public GetAndMarkAsDeliveredThread(string rid, ExecutorIntegrationModuleV4 module)
		{
			this.rid = rid;
			this.module = module;
		}

		[LineNumberTable(new byte[]
		{
			159, 165, 119, 191, 9, 2, 97, 140
		})]
		public override void run()
		{
			try
			{
				// If markAsDelivered fails, result still holds the fetched prescription and error
				// is set as well.
				result = module.getPrescription(rid);
				module.markAsDelivered(rid);
			}
			catch (global::System.Exception ex)
			{
				// Only Java exceptions are wrapped into error; anything that does not map to one
				// is rethrown.
				java.lang.Exception exception = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if ((object)exception == null)
				{
					throw;
				}
				error = new IntegrationModuleException(exception);
			}
		}

		public virtual GetPrescriptionForExecutorResult getResult()
		{
			return result;
		}

		public virtual IntegrationModuleException getError()
		{
			return error;
		}
	}
}
