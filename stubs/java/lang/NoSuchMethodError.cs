// Stand-in for java.lang.NoSuchMethodError (Java class library): a method that no longer exists.
namespace java.lang
{
    [global::System.Serializable]
    public class NoSuchMethodError : IncompatibleClassChangeError
    {
        public NoSuchMethodError() { }
        public NoSuchMethodError(string message) : base(message) { }
        protected NoSuchMethodError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
