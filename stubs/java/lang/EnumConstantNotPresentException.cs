// Stand-in for java.lang.EnumConstantNotPresentException (Java class library): a missing enum constant.
namespace java.lang
{
    [global::System.Serializable]
    public class EnumConstantNotPresentException : RuntimeException
    {
        public EnumConstantNotPresentException() { }
        /// <summary>
        /// Java's only constructor takes the enum class and constant name, not a message.
        /// </summary>
        public EnumConstantNotPresentException(string message) : base(message) { }
        protected EnumConstantNotPresentException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
