// Stand-in for java.security.Key and the security exceptions the code catches (Java class library).
namespace java.security
{
    /// <summary>
    /// Unlike java.security.Key, this stub has no getFormat method.
    /// </summary>
    public interface Key : global::java.io.Serializable.__Interface
    {
        string getAlgorithm();
        byte[] getEncoded();
    }

    [System.Serializable]
    public class GeneralSecurityException : global::java.lang.Exception
    {
        public GeneralSecurityException(string msg) : base(msg) { }
        public GeneralSecurityException(string message, System.Exception cause) : base(message, cause) { }
    }

    [System.Serializable]
    public class NoSuchAlgorithmException : GeneralSecurityException
    {
        public NoSuchAlgorithmException(string msg) : base(msg) { }
    }

    [System.Serializable]
    public class InvalidKeyException : GeneralSecurityException
    {
        public InvalidKeyException(string msg) : base(msg) { }
        public InvalidKeyException(string message, System.Exception cause) : base(message, cause) { }
    }
}
