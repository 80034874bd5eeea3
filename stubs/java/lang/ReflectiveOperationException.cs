// Stand-in for java.lang.ReflectiveOperationException (Java class library): a failed reflective operation.
namespace java.lang
{
    [global::System.Serializable]
    public class ReflectiveOperationException : Exception
    {
        public ReflectiveOperationException() { }
        public ReflectiveOperationException(string message) : base(message) { }
        public ReflectiveOperationException(string message, global::System.Exception cause) : base(message, cause) { }
        public ReflectiveOperationException(global::System.Exception cause) : base(cause) { }
        protected ReflectiveOperationException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
