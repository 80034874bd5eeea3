// Stand-in for java.lang.Void (Java class library): the class of void.
namespace java.lang
{
    public sealed class Void : Object
    {
        public static readonly Class TYPE = Class.forType(typeof(void));
        private Void() { }
    }
}
