// Stand-in for java.lang.IncompatibleClassChangeError (Java class library): an incompatible class change.
namespace java.lang
{
    [global::System.Serializable]
    public class IncompatibleClassChangeError : LinkageError
    {
        public IncompatibleClassChangeError() { }
        public IncompatibleClassChangeError(string message) : base(message) { }
        protected IncompatibleClassChangeError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
