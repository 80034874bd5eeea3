// Stand-in for java.lang.InstantiationException (Java class library): a class that cannot be instantiated.
namespace java.lang
{
    [global::System.Serializable]
    public class InstantiationException : ReflectiveOperationException
    {
        public InstantiationException() { }
        public InstantiationException(string message) : base(message) { }
        protected InstantiationException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
