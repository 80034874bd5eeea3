// Stand-in for java.lang.LinkageError (Java class library): a class dependency that changed incompatibly.
namespace java.lang
{
    [global::System.Serializable]
    public class LinkageError : Error
    {
        public LinkageError() { }
        public LinkageError(string message) : base(message) { }
        public LinkageError(string message, global::System.Exception cause) : base(message, cause) { }
        /// <summary>
        /// Java's LinkageError has no cause-only constructor.
        /// </summary>
        public LinkageError(global::System.Exception cause) : base(cause) { }
        protected LinkageError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
