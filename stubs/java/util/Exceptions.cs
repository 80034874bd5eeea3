// Stand-in for the java.util exceptions (Java class library): NoSuchElementException, ConcurrentModificationException, MissingResourceException.
namespace java.util
{
    [System.Serializable]
    public class NoSuchElementException : global::java.lang.RuntimeException
    {
        public NoSuchElementException() { }
        public NoSuchElementException(string s) : base(s) { }
    }

    [System.Serializable]
    public class ConcurrentModificationException : global::java.lang.RuntimeException
    {
        public ConcurrentModificationException() { }
    }

    [System.Serializable]
    public class MissingResourceException : global::java.lang.RuntimeException
    {
        /// <summary>
        /// className and key are dropped; Java keeps them for getClassName and getKey.
        /// </summary>
        public MissingResourceException(string s, string className, string key) : base(s) { }
    }
}
