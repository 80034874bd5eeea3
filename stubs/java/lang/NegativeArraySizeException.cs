// Stand-in for java.lang.NegativeArraySizeException (Java class library): an array created with a negative size.
namespace java.lang
{
    [global::System.Serializable]
    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException() { }
        public NegativeArraySizeException(string message) : base(message) { }
        protected NegativeArraySizeException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
