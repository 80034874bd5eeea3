// Stand-in for java.lang.ExceptionInInitializerError (Java class library): an exception in a static initializer.
namespace java.lang
{
    [global::System.Serializable]
    public class ExceptionInInitializerError : LinkageError
    {
        public ExceptionInInitializerError() { }
        public ExceptionInInitializerError(string message) : base(message) { }
        public ExceptionInInitializerError(global::System.Exception thrown) : base(null, thrown) { }
        public global::System.Exception getException() { return getCause(); }
        protected ExceptionInInitializerError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
