// Stand-in for java.util.concurrent.Semaphore (Java class library): counted permits over System.Threading.Monitor.
namespace java.util.concurrent
{
    [System.Serializable]
    public class Semaphore : global::java.lang.Object, global::java.io.Serializable.__Interface
    {
        private readonly object gate = new object();
        private readonly bool fair;
        private int permits;
        private long nextTicket, serving;

        /// <summary>Fair: waiting acquirers are served in arrival order.</summary>
        public Semaphore(int permits, bool fair)
        {
            this.permits = permits;
            this.fair = fair;
        }

        /// <summary>Waits, ignoring interrupts, until n permits are free (and, when fair, until the earlier waiters are served), then takes them.</summary>
        public virtual void acquireUninterruptibly(int n)
        {
            if (n < 0) throw new global::java.lang.IllegalArgumentException();
            lock (gate)
            {
                long ticket = nextTicket++;
                while (permits < n || (fair && ticket != serving))
                {
                    try { System.Threading.Monitor.Wait(gate); }
                    catch (System.Threading.ThreadInterruptedException) { }
                }
                permits -= n;
                if (fair) serving++;
                System.Threading.Monitor.PulseAll(gate);
            }
        }

        public virtual void acquireUninterruptibly() => acquireUninterruptibly(1);

        public virtual void release()
        {
            lock (gate)
            {
                permits++;
                System.Threading.Monitor.PulseAll(gate);
            }
        }
    }
}
