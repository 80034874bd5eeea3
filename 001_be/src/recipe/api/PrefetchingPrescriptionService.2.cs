/*
 * Wraps a prescription service so that listing prescriptions, for prescribers and for executors,
 * deciphers each listed item on a shared thread pool before the caller reads the stream. prefetch
 * turns each source item into a Future by submitting an Invocation of the item wrapper. It
 * collects all the futures into a list, then streams that list and blocks on each future in turn,
 * so results keep the source order. Each item wrapper calls content() in its constructor, so
 * deciphering runs on a pool thread and later content() calls only return the stored text.
 */
namespace be.recipe.api
{

	using Cipher = be.recipe.api.crypto.Cipher;
	using Stream = java8.util.stream.Stream;
	using Collectors = java8.util.stream.Collectors;
	using StreamSupport = java8.util.stream.StreamSupport;

	/// <summary>
	/// Deciphers the listed prescriptions in advance, on a thread pool, before they are taken from the stream.
	/// </summary>
	public class PrefetchingPrescriptionService : PrescriptionService.Ciphering.Simplified.Wrapper
	{
		/// <summary>
		/// Static, so every service instance shares these ten threads: at most ten items are
		/// deciphered at once, and further tasks wait in the pool's queue.
		/// </summary>
		private static java.util.concurrent.ExecutorService threadpool = java.util.concurrent.Executors.newFixedThreadPool(10);

		internal class PrefetchedListPrescriptionsAsPrescriberItem : be.recipe.api.prescriber.ListPrescriptions.Response.PlainText.Wrapper
		{
			private string treatment;
			/// <summary>
			/// Keeps the deciphering failure so that it surfaces when the caller reads content(),
			/// instead of failing the pool task; treatment then keeps its default text.
			/// </summary>
			private Cipher.Undecipherable exception;

			public static java8.util.function.Function wrap()
			{
				return new Wrap();
			}

			public static java8.util.function.Supplier stream(be.recipe.api.prescriber.ListPrescriptions.PartialResult wrapped)
			{
				return new PrefetchedStream(wrapped);
			}

			public PrefetchedListPrescriptionsAsPrescriberItem(be.recipe.api.prescriber.ListPrescriptions.Response.PlainText target) : base(target)
			{
				treatment = "non decipherable";
				try
				{
					treatment = target.content();
				}
				catch (Cipher.Undecipherable u)
				{
					exception = u;
				}
			}

			public override string content()
			{
				if (exception != null)
				{
					throw exception;
				}
				return treatment;
			}

			private sealed class Wrap : java8.util.function.Function
			{
				public object apply(object plain)
				{
					return new PrefetchedListPrescriptionsAsPrescriberItem((be.recipe.api.prescriber.ListPrescriptions.Response.PlainText)plain);
				}
			}

			private sealed class PrefetchedStream : java8.util.function.Supplier
			{
				private readonly be.recipe.api.prescriber.ListPrescriptions.PartialResult wrapped;

				internal PrefetchedStream(be.recipe.api.prescriber.ListPrescriptions.PartialResult wrapped)
				{
					this.wrapped = wrapped;
				}

				public object get()
				{
					// Runs only when the stream is requested, so prefetching starts at that point,
					// not when list returns.
					return prefetch(wrapped.stream(), wrap());
				}
			}
		}

		internal class PrefetchedListPrescriptionsAsExecutorItem : be.recipe.api.executor.ListPrescriptions.Response.PlainText.Wrapper
		{
			private string treatment;

			public PrefetchedListPrescriptionsAsExecutorItem(be.recipe.api.executor.ListPrescriptions.Response.PlainText target) : base(target)
			{
				// Unlike the prescriber item, a failure here is not caught. It ends the pool task
				// with an ExecutionException, which FutureResult rethrows inside a
				// RuntimeException when that item is reached.
				treatment = target.content();
			}
			public override string content()
			{
				return treatment;
			}
		}

		public PrefetchingPrescriptionService(PrescriptionService.Ciphering.Simplified target) : base(target)
		{
		}

		public override be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
		{
			be.recipe.api.prescriber.ListPrescriptions.PartialResult plain = base.list(request);
			// The plain result is fetched here, but the supplier builds the prefetched stream only
			// when asked, and it copies hasMore from the plain result.
			return be.recipe.api.prescriber.ListPrescriptions.PartialResult.Simple.wrap(plain, new PrefetchedPrescriberResult(plain));
		}

		public override be.recipe.api.series.PartialResult list(be.recipe.api.executor.ListPrescriptions request)
		{
			// Nothing is listed here; the target is called only when the supplier's get runs.
			return be.recipe.api.series.PartialResult.Simple.of(new PrefetchedExecutorStream(this, request));
		}

		private static Stream prefetch(Stream a, java8.util.function.Function b)
		{
			// The collect into a list is what makes the work run in parallel. Because map is lazy,
			// without it each task would be submitted only when the previous result was taken.
			// Example: with three items, all three tasks are queued at once, and the second result
			// is returned only after the first get completes.
			return StreamSupport.stream((java.util.List)a.map(toFuture(b)).collect(Collectors.toList())).map(new FutureResult());
		}

		private static java8.util.function.Function toFuture(java8.util.function.Function a)
		{
			return new FutureFunction(a);
		}

		private sealed class PrefetchedPrescriberResult : java8.util.function.Supplier
		{
			private readonly be.recipe.api.prescriber.ListPrescriptions.PartialResult plain;

			internal PrefetchedPrescriberResult(be.recipe.api.prescriber.ListPrescriptions.PartialResult plain)
			{
				this.plain = plain;
			}

			public object get()
			{
				return be.recipe.api.series.PartialResult.Simple.of(PrefetchedListPrescriptionsAsPrescriberItem.stream(plain)).hasMore(plain.hasMore());
			}
		}

		private sealed class PrefetchedExecutorStream : java8.util.function.Supplier
		{
			private readonly PrefetchingPrescriptionService service;
			private readonly be.recipe.api.executor.ListPrescriptions request;

			internal PrefetchedExecutorStream(PrefetchingPrescriptionService service, be.recipe.api.executor.ListPrescriptions request)
			{
				this.service = service;
				this.request = request;
			}

			public object get()
			{
				// The wrapped target is cast to the executor command, so a target without that
				// type fails here with a cast exception.
				return prefetch(((be.recipe.api.executor.ListPrescriptions.Command)service.target).list(request).stream(), new WrapExecutorItem());
			}
		}

		private sealed class WrapExecutorItem : java8.util.function.Function
		{
			public object apply(object plain)
			{
				return new PrefetchedListPrescriptionsAsExecutorItem((be.recipe.api.executor.ListPrescriptions.Response.PlainText)plain);
			}
		}

		private sealed class FutureFunction : java8.util.function.Function
		{
			private readonly java8.util.function.Function function;

			internal FutureFunction(java8.util.function.Function function)
			{
				this.function = function;
			}

			public object apply(object t)
			{
				return threadpool.submit(new Invocation(function, t));
			}
		}

		private sealed class Invocation : java.util.concurrent.Callable
		{
			private readonly java8.util.function.Function function;
			private readonly object argument;

			internal Invocation(java8.util.function.Function function, object argument)
			{
				this.function = function;
				this.argument = argument;
			}

			public object call()
			{
				return function.apply(argument);
			}
		}

		private sealed class FutureResult : java8.util.function.Function
		{
			public object apply(object future)
			{
				try
				{
					// Blocks until this item's task is done. Because the futures are taken in list
					// order, a slow first item holds back later items even when they are already
					// finished.
					return ((java.util.concurrent.Future)future).get();
				}
				catch (java.lang.InterruptedException ie)
				{
					// Both failures are rethrown unchecked, and the original exception is kept as
					// the cause.
					throw new java.lang.RuntimeException(ie);
				}
				catch (java.util.concurrent.ExecutionException ee)
				{
					throw new java.lang.RuntimeException(ee);
				}
			}
		}
	}

}
