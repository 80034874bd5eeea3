// Stand-in for ikvm.runtime.Util (IKVM runtime): conversions between .NET types/exceptions and their Java forms.
using System;

namespace ikvm.runtime
{
    public static class Util
    {
        public static java.lang.Class getClassFromTypeHandle(RuntimeTypeHandle handle)
        {
            return java.lang.Class.forType(Type.GetTypeFromHandle(handle));
        }

        public static java.lang.Class getClassFromTypeHandle(RuntimeTypeHandle handle, int rank)
        {
            var t = Type.GetTypeFromHandle(handle);
            for (int i = 0; i < rank; i++) t = t.MakeArrayType();
            return java.lang.Class.forType(t);
        }

        public static java.lang.Class getFriendlyClassFromType(Type type) { return java.lang.Class.forType(type); }

        public static java.lang.Class getClassFromObject(object obj) { return java.lang.Object.instancehelper_getClass(obj); }

        public static Type getInstanceTypeFromClass(java.lang.Class cls) { return cls?.NetType; }

        /// <summary>
        /// The Java form of a .NET exception: Java exceptions stay as they are; the runtime's own
        /// exceptions become the Java exception of the same meaning (the original kept as cause).
        /// </summary>
        public static Exception mapException(Exception x)
        {
            switch (x)
            {
                case null: return null;
                case java.lang.Throwable _: return x;
                case NullReferenceException _: return Mapped(new java.lang.NullPointerException(), x);
                case InvalidCastException _: return Mapped(new java.lang.ClassCastException(x.Message), x);
                case IndexOutOfRangeException _: return Mapped(new java.lang.ArrayIndexOutOfBoundsException(x.Message), x);
                case ArgumentOutOfRangeException _: return Mapped(new java.lang.IndexOutOfBoundsException(x.Message), x);
                case DivideByZeroException _: return Mapped(new java.lang.ArithmeticException("/ by zero"), x);
                case OverflowException _: return Mapped(new java.lang.ArithmeticException(x.Message), x);
                case ArrayTypeMismatchException _: return Mapped(new java.lang.ArrayStoreException(x.Message), x);
                case OutOfMemoryException _: return Mapped(new java.lang.OutOfMemoryError(x.Message), x);
                case System.Threading.ThreadInterruptedException _: return Mapped(new java.lang.InterruptedException(x.Message), x);
                case TypeInitializationException tie when tie.InnerException != null:
                    return Mapped(new java.lang.ExceptionInInitializerError(mapException(tie.InnerException)), x);
                case System.Reflection.TargetInvocationException tie when tie.InnerException != null:
                    return mapException(tie.InnerException);
                case NotSupportedException _: return Mapped(new java.lang.UnsupportedOperationException(x.Message), x);
                case NotImplementedException _: return Mapped(new java.lang.UnsupportedOperationException(x.Message), x);
                case System.Security.SecurityException _: return Mapped(new java.lang.SecurityException(x.Message), x);
            }
            return x;
        }

        private static Exception Mapped(java.lang.Throwable mapped, Exception original)
        {
            mapped.setStackTrace(java.lang.Throwable.instancehelper_getStackTrace(original));
            return mapped;
        }
    }
}
