// Stand-in for java.lang.NoSuchFieldError (Java class library): a field that no longer exists.
namespace java.lang
{
    [global::System.Serializable]
    public class NoSuchFieldError : IncompatibleClassChangeError
    {
        public NoSuchFieldError() { }
        public NoSuchFieldError(string message) : base(message) { }
        protected NoSuchFieldError(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
