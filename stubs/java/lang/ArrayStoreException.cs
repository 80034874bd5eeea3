// Stand-in for java.lang.ArrayStoreException (Java class library): a store of the wrong type into an array.
namespace java.lang
{
    [global::System.Serializable]
    public class ArrayStoreException : RuntimeException
    {
        public ArrayStoreException() { }
        public ArrayStoreException(string message) : base(message) { }
        protected ArrayStoreException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
