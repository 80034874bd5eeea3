/*
 * Static helpers over double values: a hash built from the value's bit pattern, sum, max and min
 * shaped as two-argument functions, and a finiteness test. The private constructor keeps the class
 * from being instantiated.
 */
using IKVM.Attributes;

using System;

namespace java8.lang
{
    public sealed class Doubles : java.lang.Object
    {
        [LineNumberTable(41)]
        public static int hashCode(double value)
        {
            return Longs.hashCode(java.lang.Double.doubleToLongBits(value));
        }

        public static double sum(double a, double b)
        {
            return a + b;
        }

        [LineNumberTable(70)]
        public static double max(double a, double b)
        {
            return java.lang.Math.max(a, b);
        }

        [LineNumberTable(84)]
        public static double min(double a, double b)
        {
            return java.lang.Math.min(a, b);
        }

        [LineNumberTable(98)]
        public static bool isFinite(double d)
        {
            // NaN fails the comparison and both infinities exceed the largest finite double, so
            // 1e308 passes while NaN and Infinity do not.
            return java.lang.Math.abs(d) <= 1.7976931348623157E+308;
        }

        [LineNumberTable(new byte[] { 51, 104 })]
        private Doubles()
        {
        }
    }
}
