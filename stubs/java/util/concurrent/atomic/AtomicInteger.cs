// Stand-in for java.util.concurrent.atomic.AtomicInteger (Java class library), handing on to System.Threading.Interlocked.
namespace java.util.concurrent.atomic
{
    [System.Serializable]
    public class AtomicInteger : global::java.lang.Number, global::java.io.Serializable.__Interface
    {
        private int value;

        public AtomicInteger() { }

        public int get() => System.Threading.Volatile.Read(ref value);
        public int incrementAndGet() => System.Threading.Interlocked.Increment(ref value);

        public override int intValue() => get();
        public override long longValue() => get();
        public override float floatValue() => get();
        public override double doubleValue() => get();
        public override string toString() => get().ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
