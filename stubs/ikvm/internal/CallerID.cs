// Stand-in for ikvm.internal.CallerID (IKVM runtime): identifies the calling class for caller-sensitive methods.
namespace ikvm.@internal
{
    /// <summary>Subclassed (nested) in the calling class; the calling class is the subclass's declaring type.</summary>
    public abstract class CallerID
    {
        private readonly System.Type caller;

        protected CallerID() { caller = GetType().DeclaringType ?? GetType(); }

        private CallerID(System.Type caller) { this.caller = caller; }

        private sealed class Fixed : CallerID { internal Fixed(System.Type t) : base(t) { } }

        public static CallerID create(System.RuntimeTypeHandle handle) { return new Fixed(System.Type.GetTypeFromHandle(handle)); }

        public java.lang.Class getCallerClass() { return java.lang.Class.forType(caller); }

        public java.lang.ClassLoader getCallerClassLoader() { return getCallerClass().getClassLoader(); }
    }
}
