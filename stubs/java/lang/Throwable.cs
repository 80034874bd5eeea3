// Stand-in for java.lang.Throwable (Java class library): derives global::System.Exception so Java exceptions are .NET exceptions.
using System.Collections.Generic;

namespace java.lang
{
    /// <summary>
    /// Root of the Java exception types. Causes are global::System.Exception (as in IKVM, getCause() returns
    /// global::System.Exception). The static instancehelper_* methods give the Java operations on any
    /// global::System.Exception. Message returns getMessage() so .NET tooling shows the Java message.
    /// </summary>
    [global::System.Serializable]
    public class Throwable : global::System.Exception
    {
        private readonly string detailMessage;
        private global::System.Exception cause;
        private bool causeSet;
        private List<global::System.Exception> suppressed;
        private StackTraceElement[] stackTrace;

        public Throwable() : base() { }

        public Throwable(string message) : base(message) { detailMessage = message; }

        public Throwable(string message, global::System.Exception cause) : base(message, cause)
        {
            detailMessage = message;
            this.cause = cause;
            causeSet = true;
        }

        public Throwable(global::System.Exception cause) : base(cause == null ? null : instancehelper_toString(cause), cause)
        {
            detailMessage = cause == null ? null : instancehelper_toString(cause);
            this.cause = cause;
            causeSet = true;
        }

        /// <summary>
        /// enableSuppression and writableStackTrace are ignored here; in Java, false turns off
        /// recording of suppressed exceptions or the writable stack trace.
        /// </summary>
        protected Throwable(string message, global::System.Exception cause, bool enableSuppression, bool writableStackTrace)
            : this(message, cause) { }

        protected Throwable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { detailMessage = base.Message; }

        public virtual string getMessage() { return detailMessage; }

        public virtual string getLocalizedMessage() { return getMessage(); }

        public virtual global::System.Exception getCause() { return causeSet ? cause : InnerException; }

        public virtual Throwable initCause(global::System.Exception cause)
        {
            if (causeSet) throw new IllegalStateException("Can't overwrite cause");
            if (ReferenceEquals(cause, this)) throw new IllegalArgumentException("Self-causation not permitted");
            this.cause = cause;
            causeSet = true;
            return this;
        }

        public override string Message => getMessage() ?? base.Message;

        public virtual string toString()
        {
            string message = getLocalizedMessage();
            string name = Class.forType(GetType()).getName();
            return message != null ? name + ": " + message : name;
        }

        public override string ToString() { return toString(); }

        public virtual void printStackTrace()
        {
            global::System.Console.Error.WriteLine(DescribeWithTrace(this));
        }

        public virtual void printStackTrace(java.io.PrintStream s)
        {
            s.println(DescribeWithTrace(this));
        }

        public virtual void printStackTrace(java.io.PrintWriter s)
        {
            s.println(DescribeWithTrace(this));
        }

        public virtual StackTraceElement[] getStackTrace()
        {
            // The cached array itself is returned, whereas Java returns a copy.
            return stackTrace ?? (stackTrace = StackTraceElement.FromException(this));
        }

        /// <summary>
        /// No null check here; Java throws NullPointerException for a null array or null element.
        /// </summary>
        public virtual void setStackTrace(StackTraceElement[] trace) { stackTrace = trace; }

        /// <summary>
        /// No stack is recorded here, whereas Java refills the trace with the current stack.
        /// </summary>
        public virtual Throwable fillInStackTrace() { return this; }

        public void addSuppressed(global::System.Exception exception)
        {
            if (ReferenceEquals(exception, this)) throw new IllegalArgumentException("Self-suppression not permitted");
            if (exception == null) throw new NullPointerException("Cannot suppress a null exception.");
            (suppressed ?? (suppressed = new List<global::System.Exception>())).Add(exception);
        }

        public global::System.Exception[] getSuppressed() { return suppressed == null ? new global::System.Exception[0] : suppressed.ToArray(); }

        // ---- Java operations on any global::System.Exception ----

        public static string instancehelper_getMessage(global::System.Exception x)
        {
            return x is Throwable t ? t.getMessage() : x.Message;
        }

        public static string instancehelper_getLocalizedMessage(global::System.Exception x)
        {
            return x is Throwable t ? t.getLocalizedMessage() : x.Message;
        }

        public static global::System.Exception instancehelper_getCause(global::System.Exception x)
        {
            return x is Throwable t ? t.getCause() : x.InnerException;
        }

        public static Throwable instancehelper_initCause(global::System.Exception x, global::System.Exception cause)
        {
            if (x is Throwable t) return t.initCause(cause);
            throw new IllegalStateException("Can't overwrite cause");
        }

        public static string instancehelper_toString(global::System.Exception x)
        {
            if (x is Throwable t) return t.toString();
            string name = Class.forType(ikvm.runtime.Util.mapException(x).GetType()).getName();
            return x.Message != null ? name + ": " + x.Message : name;
        }

        public static void instancehelper_printStackTrace(global::System.Exception x)
        {
            if (x is Throwable t) t.printStackTrace();
            else global::System.Console.Error.WriteLine(DescribeWithTrace(x));
        }

        public static void instancehelper_printStackTrace(global::System.Exception x, java.io.PrintStream s)
        {
            if (x is Throwable t) t.printStackTrace(s);
            else s.println(DescribeWithTrace(x));
        }

        public static void instancehelper_printStackTrace(global::System.Exception x, java.io.PrintWriter s)
        {
            if (x is Throwable t) t.printStackTrace(s);
            else s.println(DescribeWithTrace(x));
        }

        public static StackTraceElement[] instancehelper_getStackTrace(global::System.Exception x)
        {
            return x is Throwable t ? t.getStackTrace() : StackTraceElement.FromException(x);
        }

        public static void instancehelper_addSuppressed(global::System.Exception x, global::System.Exception exception)
        {
            if (x is Throwable t) t.addSuppressed(exception);
            // .NET exceptions have no place for suppressed exceptions; the secondary one is dropped.
        }

        public static global::System.Exception[] instancehelper_getSuppressed(global::System.Exception x)
        {
            return x is Throwable t ? t.getSuppressed() : new global::System.Exception[0];
        }

        public static Throwable instancehelper_fillInStackTrace(global::System.Exception x)
        {
            return x as Throwable;
        }

        /// <summary>Text of printStackTrace: the exception, its stack, then "Caused by:" for each cause.</summary>
        internal static string DescribeWithTrace(global::System.Exception x)
        {
            // Unlike Java, frames come as the .NET StackTrace text rather than "at" lines, and
            // suppressed exceptions are not printed.
            var sb = new global::System.Text.StringBuilder();
            var seen = new HashSet<global::System.Exception>();
            string prefix = "";
            while (x != null && seen.Add(x))
            {
                sb.Append(prefix).Append(instancehelper_toString(x));
                if (x.StackTrace != null) sb.Append(global::System.Environment.NewLine).Append(x.StackTrace);
                prefix = global::System.Environment.NewLine + "Caused by: ";
                x = instancehelper_getCause(x);
            }
            return sb.ToString();
        }
    }
}
