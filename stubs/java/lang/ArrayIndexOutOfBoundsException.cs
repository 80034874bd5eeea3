// Stand-in for java.lang.ArrayIndexOutOfBoundsException (Java class library): an array index out of range.
namespace java.lang
{
    [global::System.Serializable]
    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException() { }
        public ArrayIndexOutOfBoundsException(string message) : base(message) { }
        /// <summary>
        /// Java's int constructor says "Array index out of range: " then the index.
        /// </summary>
        public ArrayIndexOutOfBoundsException(int index) : base("Index out of range: " + index) { }
        protected ArrayIndexOutOfBoundsException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
