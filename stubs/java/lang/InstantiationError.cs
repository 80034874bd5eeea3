// Stand-in for java.lang.InstantiationError (Java class library): a new of an abstract class or interface.
namespace java.lang
{
    [global::System.Serializable]
    public class InstantiationError : IncompatibleClassChangeError
    {
        public InstantiationError() { }
        public InstantiationError(string message) : base(message) { }
    }
}
