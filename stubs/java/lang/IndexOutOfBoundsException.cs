// Stand-in for java.lang.IndexOutOfBoundsException (Java class library): an index out of range.
namespace java.lang
{
    [global::System.Serializable]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() { }
        public IndexOutOfBoundsException(string message) : base(message) { }
        public IndexOutOfBoundsException(int index) : base("Index out of range: " + index) { }
        protected IndexOutOfBoundsException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
