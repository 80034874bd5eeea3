// Stand-in for java8.lang.Longs (streamsupport backport of the Java 8 static methods of java.lang.Long).
namespace java8.lang
{
    public sealed class Longs
    {
        private Longs() { }

        /// <summary>Java's Long.hashCode: the two 32-bit halves xor-ed.</summary>
        public static int hashCode(long value) => (int)(value ^ (long)((ulong)value >> 32));
    }
}
