// Stand-in for java.lang.AssertionError (Java class library): a failed assertion.
namespace java.lang
{
    [global::System.Serializable]
    public class AssertionError : Error
    {
        public AssertionError() { }
        public AssertionError(object detailMessage) : base(String.valueOf(detailMessage)) { if (detailMessage is global::System.Exception x) initCause(x); }
        public AssertionError(bool detailMessage) : base(String.valueOf(detailMessage)) { }
        public AssertionError(int detailMessage) : base(String.valueOf(detailMessage)) { }
        public AssertionError(long detailMessage) : base(String.valueOf(detailMessage)) { }
        public AssertionError(string message, global::System.Exception cause) : base(message, cause) { }
        protected AssertionError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
