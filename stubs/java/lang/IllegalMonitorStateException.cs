// Stand-in for java.lang.IllegalMonitorStateException (Java class library): a monitor operation without owning the monitor.
namespace java.lang
{
    [global::System.Serializable]
    public class IllegalMonitorStateException : RuntimeException
    {
        public IllegalMonitorStateException() { }
        public IllegalMonitorStateException(string message) : base(message) { }
        protected IllegalMonitorStateException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
