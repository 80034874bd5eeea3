// Stand-in for java.lang.Thread (Java class library), handing on to System.Threading.Thread.
using global::System.Threading;

namespace java.lang
{
    /// <summary>
    /// A Java thread: subclasses override run(), or a Runnable is given. start() runs it on a .NET
    /// thread; an exception escaping run() is printed (as Java does) instead of ending the process.
    /// </summary>
    public class Thread : Object, Runnable
    {
        private static long nextId;
        [global::System.ThreadStatic] private static Thread current;

        private readonly Runnable target;
        private global::System.Threading.Thread thread;
        private string name;
        private bool daemon;
        private ClassLoader contextClassLoader;
        private volatile bool interruptFlag;
        private readonly long id = Interlocked.Increment(ref nextId);

        public Thread() { name = "Thread-" + id; }
        public Thread(Runnable target) : this() { this.target = target; }
        public Thread(string name) { this.name = name; }
        public Thread(Runnable target, string name) { this.target = target; this.name = name; }

        private Thread(global::System.Threading.Thread existing)
        {
            thread = existing;
            name = existing.Name ?? (existing.ManagedThreadId == 1 ? "main" : "Thread-" + id);
            daemon = existing.IsBackground;
        }

        public static Thread currentThread()
        {
            return current ?? (current = new Thread(global::System.Threading.Thread.CurrentThread));
        }

        public virtual void run()
        {
            target?.run();
        }

        public void start()
        {
            lock (this)
            {
                if (thread != null) throw new IllegalThreadStateException();
                if (contextClassLoader == null) contextClassLoader = currentThread().contextClassLoader;
                thread = new global::System.Threading.Thread(Body) { IsBackground = daemon, Name = name };
            }
            thread.Start();
        }

        private void Body()
        {
            current = this;
            try
            {
                run();
            }
            catch (global::System.Exception e)
            {
                global::System.Console.Error.WriteLine("Exception in thread \"" + name + "\" " + Throwable.DescribeWithTrace(ikvm.runtime.Util.mapException(e)));
            }
        }

        public void join() { thread?.Join(); }
        public void join(long millis) { if (millis == 0) join(); else thread?.Join(global::System.TimeSpan.FromMilliseconds(millis)); }

        public static void sleep(long millis)
        {
            // The interrupt flag stays set after InterruptedException here, whereas Java clears
            // the interrupt status when it throws.
            try { global::System.Threading.Thread.Sleep(global::System.TimeSpan.FromMilliseconds(millis)); }
            catch (ThreadInterruptedException) { throw new InterruptedException(); }
        }

        public static void yield() { global::System.Threading.Thread.Yield(); }

        public void interrupt()
        {
            interruptFlag = true;
            thread?.Interrupt();
        }

        public bool isInterrupted() { return interruptFlag; }

        public static bool interrupted()
        {
            var t = currentThread();
            bool was = t.interruptFlag;
            t.interruptFlag = false;
            return was;
        }

        public bool isAlive() { return thread != null && thread.IsAlive; }
        public string getName() { return name; }
        public void setName(string name) { this.name = name; }
        public bool isDaemon() { return daemon; }
        /// <summary>
        /// Once started, this only updates the field, whereas Java throws
        /// IllegalThreadStateException for a live thread.
        /// </summary>
        public void setDaemon(bool on) { daemon = on; if (thread != null && thread.ThreadState == ThreadState.Unstarted) thread.IsBackground = on; }
        public long getId() { return id; }
        /// <summary>
        /// The priority is ignored and always read as 5 (also in toString), whereas Java stores it
        /// and inherits the creator's priority.
        /// </summary>
        public void setPriority(int priority) { }
        public int getPriority() { return 5; }

        public ClassLoader getContextClassLoader() { return contextClassLoader ?? ClassLoader.getSystemClassLoader(); }
        public void setContextClassLoader(ClassLoader loader) { contextClassLoader = loader; }

        public override string toString() { return "Thread[" + name + ",5,main]"; }
    }

    [global::System.Serializable]
    public class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException() { }
        public IllegalThreadStateException(string message) : base(message) { }
    }
}
