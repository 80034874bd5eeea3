// Stand-in for java.util.UUID (Java class library): 128-bit identifiers, random ones from System.Security.Cryptography.RandomNumberGenerator.
namespace java.util
{
    [System.Serializable]
    public sealed class UUID : global::java.lang.Object, global::java.io.Serializable.__Interface, global::java.lang.Comparable
    {
        private readonly long mostSigBits;
        private readonly long leastSigBits;
        private static readonly System.Security.Cryptography.RandomNumberGenerator Rng = System.Security.Cryptography.RandomNumberGenerator.Create();

        public UUID(long mostSigBits, long leastSigBits)
        {
            this.mostSigBits = mostSigBits;
            this.leastSigBits = leastSigBits;
        }

        /// <summary>A version 4 (random) UUID.</summary>
        public static UUID randomUUID()
        {
            byte[] b = new byte[16];
            lock (Rng) Rng.GetBytes(b);
            b[6] = (byte)((b[6] & 0x0f) | 0x40);
            b[8] = (byte)((b[8] & 0x3f) | 0x80);
            return new UUID(ToLong(b, 0), ToLong(b, 8));
        }

        private static long ToLong(byte[] b, int off)
        {
            long v = 0;
            for (int i = off; i < off + 8; i++) v = (v << 8) | b[i];
            return v;
        }

        /// <summary>The canonical 8-4-4-4-12 lower-case hex form.</summary>
        public override string toString()
        {
            string hi = ((ulong)mostSigBits).ToString("x16"), lo = ((ulong)leastSigBits).ToString("x16");
            return hi.Substring(0, 8) + "-" + hi.Substring(8, 4) + "-" + hi.Substring(12, 4) + "-" + lo.Substring(0, 4) + "-" + lo.Substring(4);
        }

        public override int hashCode()
        {
            long x = mostSigBits ^ leastSigBits;
            return (int)(x >> 32) ^ (int)x;
        }

        public override bool equals(object obj) => obj is UUID u && u.mostSigBits == mostSigBits && u.leastSigBits == leastSigBits;

        public int compareTo(object o)
        {
            UUID val = (UUID)o;
            int c = mostSigBits.CompareTo(val.mostSigBits);
            return c != 0 ? c : leastSigBits.CompareTo(val.leastSigBits);
        }
    }
}
