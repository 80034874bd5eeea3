// Stand-in for java.lang.ClassNotFoundException (Java class library): a class that cannot be found.
namespace java.lang
{
    [global::System.Serializable]
    public class ClassNotFoundException : ReflectiveOperationException
    {
        public ClassNotFoundException() { }
        public ClassNotFoundException(string message) : base(message) { }
        public ClassNotFoundException(string message, global::System.Exception cause) : base(message, cause) { }
        /// <summary>
        /// Java has no constructor taking only a cause; this one is extra here.
        /// </summary>
        public ClassNotFoundException(global::System.Exception cause) : base(cause) { }
        protected ClassNotFoundException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
