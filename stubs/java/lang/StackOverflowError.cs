// Stand-in for java.lang.StackOverflowError (Java class library): a too-deep recursion.
namespace java.lang
{
    [global::System.Serializable]
    public class StackOverflowError : VirtualMachineError
    {
        public StackOverflowError() { }
        public StackOverflowError(string message) : base(message) { }
        protected StackOverflowError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
