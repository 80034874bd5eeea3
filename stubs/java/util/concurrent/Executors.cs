// Stand-in for java.util.concurrent Callable, Future, ExecutorService, Executors and ExecutionException (Java class library): a fixed pool of System.Threading threads.
namespace java.util.concurrent
{
    public interface Callable
    {
        object call();
    }

    public interface Future
    {
        /// <summary>Waits for the task; its failure comes wrapped in an ExecutionException.</summary>
        object get();
    }

    public interface ExecutorService
    {
        Future submit(Callable task);
    }

    [System.Serializable]
    public class ExecutionException : global::java.lang.Exception
    {
        public ExecutionException(System.Exception cause) : base(cause) { }
    }

    public sealed class Executors
    {
        private Executors() { }

        /// <summary>A pool of nThreads background threads taking tasks in submission order.</summary>
        public static ExecutorService newFixedThreadPool(int nThreads)
        {
            if (nThreads <= 0) throw new global::java.lang.IllegalArgumentException();
            return new FixedThreadPool(nThreads);
        }
    }

    internal sealed class FutureTask : global::java.lang.Object, Future
    {
        private readonly Callable callable;
        private readonly System.Threading.ManualResetEventSlim done = new System.Threading.ManualResetEventSlim(false);
        private object result;
        private System.Exception failure;

        internal FutureTask(Callable callable) { this.callable = callable; }

        internal void Run()
        {
            try { result = callable.call(); }
            catch (System.Exception e) { failure = e; }
            done.Set();
        }

        public object get()
        {
            done.Wait();
            if (failure != null) throw new ExecutionException(failure);
            return result;
        }
    }

    internal sealed class FixedThreadPool : global::java.lang.Object, ExecutorService
    {
        private readonly System.Collections.Concurrent.BlockingCollection<FutureTask> queue =
            new System.Collections.Concurrent.BlockingCollection<FutureTask>();

        internal FixedThreadPool(int n)
        {
            // These are background threads, so they do not keep the process alive as Java's
            // default non-daemon pool threads do, and the pool has no shutdown; idle workers wait
            // on the queue until the process ends.
            for (int i = 0; i < n; i++)
                new System.Threading.Thread(Work) { IsBackground = true, Name = "pool-thread-" + (i + 1) }.Start();
        }

        private void Work()
        {
            foreach (FutureTask task in queue.GetConsumingEnumerable()) task.Run();
        }

        public Future submit(Callable task)
        {
            if (task == null) throw new global::java.lang.NullPointerException();
            var f = new FutureTask(task);
            queue.Add(f);
            return f;
        }
    }
}
