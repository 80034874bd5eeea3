// Stand-in for java.lang.NoSuchFieldException (Java class library): a field that cannot be found.
namespace java.lang
{
    [global::System.Serializable]
    public class NoSuchFieldException : ReflectiveOperationException
    {
        public NoSuchFieldException() { }
        public NoSuchFieldException(string message) : base(message) { }
        protected NoSuchFieldException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
