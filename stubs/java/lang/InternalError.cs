// Stand-in for java.lang.InternalError (Java class library): an internal runtime error.
namespace java.lang
{
    [global::System.Serializable]
    public class InternalError : VirtualMachineError
    {
        public InternalError() { }
        public InternalError(string message) : base(message) { }
        public InternalError(string message, global::System.Exception cause) : base(message, cause) { }
        public InternalError(global::System.Exception cause) : base(cause) { }
        protected InternalError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
