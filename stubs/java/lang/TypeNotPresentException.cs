// Stand-in for java.lang.TypeNotPresentException (Java class library): a type that cannot be found.
namespace java.lang
{
    /// <summary>
    /// Java's TypeNotPresentException takes a type name with a cause and offers typeName(); this
    /// stub keeps no type name.
    /// </summary>
    [global::System.Serializable]
    public class TypeNotPresentException : RuntimeException
    {
        public TypeNotPresentException() { }
        public TypeNotPresentException(string message) : base(message) { }
        public TypeNotPresentException(string message, global::System.Exception cause) : base(message, cause) { }
        public TypeNotPresentException(global::System.Exception cause) : base(cause) { }
        protected TypeNotPresentException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
