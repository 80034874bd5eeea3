// Stand-in for java.lang.NumberFormatException (Java class library): text that is not a number.
namespace java.lang
{
    [global::System.Serializable]
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException() { }
        public NumberFormatException(string message) : base(message) { }
        protected NumberFormatException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        internal static NumberFormatException forInputString(string s) { return new NumberFormatException("For input string: \"" + s + "\""); }
    }
}
