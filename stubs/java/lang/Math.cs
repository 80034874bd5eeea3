// Stand-in for java.lang.Math (Java class library), handing on to System.Math.
namespace java.lang
{
    public static class Math
    {
        public const double PI = global::System.Math.PI;
        public const double E = global::System.Math.E;
        private static readonly global::System.Random rng = new global::System.Random();

        public static int abs(int a) { return a < 0 ? -a : a; }
        public static long abs(long a) { return a < 0 ? -a : a; }
        public static double abs(double a) { return global::System.Math.Abs(a); }
        public static float abs(float a) { return global::System.Math.Abs(a); }
        public static int max(int a, int b) { return a >= b ? a : b; }
        public static long max(long a, long b) { return a >= b ? a : b; }
        public static double max(double a, double b) { return global::System.Math.Max(a, b); }
        public static int min(int a, int b) { return a <= b ? a : b; }
        public static long min(long a, long b) { return a <= b ? a : b; }
        public static double min(double a, double b) { return global::System.Math.Min(a, b); }
        public static double floor(double a) { return global::System.Math.Floor(a); }
        public static double ceil(double a) { return global::System.Math.Ceiling(a); }
        /// <summary>
        /// Java returns 0 for NaN, clamps out-of-range values and rounds 0.49999999999999994 to 0;
        /// here NaN and overflow cast to an unspecified value, and that input gives 1 since a + 0.5
        /// is 1.0.
        /// </summary>
        public static long round(double a) { return (long)global::System.Math.Floor(a + 0.5); }
        public static int round(float a) { return (int)global::System.Math.Floor(a + 0.5f); }
        public static double pow(double a, double b) { return global::System.Math.Pow(a, b); }
        public static double sqrt(double a) { return global::System.Math.Sqrt(a); }
        public static double log(double a) { return global::System.Math.Log(a); }
        public static double log10(double a) { return global::System.Math.Log10(a); }
        public static double random() { lock (rng) return rng.NextDouble(); }
        /// <summary>
        /// A zero y throws .NET's DivideByZeroException, where Java throws ArithmeticException.
        /// </summary>
        public static int floorDiv(int x, int y) { int q = x / y; if ((x % y != 0) && ((x ^ y) < 0)) q--; return q; }
        public static int floorMod(int x, int y) { return x - floorDiv(x, y) * y; }
        public static long floorDiv(long x, long y) { long q = x / y; if ((x % y != 0) && ((x ^ y) < 0)) q--; return q; }
        public static long floorMod(long x, long y) { return x - floorDiv(x, y) * y; }
        public static int addExact(int a, int b) { try { return checked(a + b); } catch (global::System.OverflowException) { throw new ArithmeticException("integer overflow"); } }
        public static long addExact(long a, long b) { try { return checked(a + b); } catch (global::System.OverflowException) { throw new ArithmeticException("long overflow"); } }
        public static int multiplyExact(int a, int b) { try { return checked(a * b); } catch (global::System.OverflowException) { throw new ArithmeticException("integer overflow"); } }
        public static long multiplyExact(long a, long b) { try { return checked(a * b); } catch (global::System.OverflowException) { throw new ArithmeticException("long overflow"); } }
        public static int toIntExact(long value) { if ((int)value != value) throw new ArithmeticException("integer overflow"); return (int)value; }
    }
}
