// Stand-in for java.lang.StringIndexOutOfBoundsException (Java class library): a string index out of range.
namespace java.lang
{
    [global::System.Serializable]
    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException() { }
        public StringIndexOutOfBoundsException(string message) : base(message) { }
        /// <summary>
        /// Java prefixes "String index out of range: " instead.
        /// </summary>
        public StringIndexOutOfBoundsException(int index) : base("Index out of range: " + index) { }
        protected StringIndexOutOfBoundsException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
