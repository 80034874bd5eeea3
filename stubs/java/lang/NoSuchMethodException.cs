// Stand-in for java.lang.NoSuchMethodException (Java class library): a method that cannot be found.
namespace java.lang
{
    [global::System.Serializable]
    public class NoSuchMethodException : ReflectiveOperationException
    {
        public NoSuchMethodException() { }
        public NoSuchMethodException(string message) : base(message) { }
        protected NoSuchMethodException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
