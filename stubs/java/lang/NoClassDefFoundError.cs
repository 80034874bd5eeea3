// Stand-in for java.lang.NoClassDefFoundError (Java class library): a class definition that cannot be found.
namespace java.lang
{
    [global::System.Serializable]
    public class NoClassDefFoundError : LinkageError
    {
        public NoClassDefFoundError() { }
        public NoClassDefFoundError(string message) : base(message) { }
        protected NoClassDefFoundError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
