// Stand-in for java.security.MessageDigest (Java class library), handing on to System.Security.Cryptography hash algorithms.
namespace java.security
{
    public sealed class MessageDigest : global::java.lang.Object
    {
        private readonly System.Func<System.Security.Cryptography.HashAlgorithm> factory;

        private MessageDigest(System.Func<System.Security.Cryptography.HashAlgorithm> factory) { this.factory = factory; }

        /// <summary>MD5, SHA-1, SHA-256, SHA-384 or SHA-512.</summary>
        public static MessageDigest getInstance(string algorithm)
        {
            if (algorithm == null) throw new global::java.lang.NullPointerException("null algorithm name");
            switch (algorithm.ToUpperInvariant())
            {
                case "MD5": return new MessageDigest(() => System.Security.Cryptography.MD5.Create());
                case "SHA-1": case "SHA1": case "SHA": return new MessageDigest(() => System.Security.Cryptography.SHA1.Create());
                case "SHA-256": case "SHA256": return new MessageDigest(() => System.Security.Cryptography.SHA256.Create());
                case "SHA-384": case "SHA384": return new MessageDigest(() => System.Security.Cryptography.SHA384.Create());
                case "SHA-512": case "SHA512": return new MessageDigest(() => System.Security.Cryptography.SHA512.Create());
            }
            throw new NoSuchAlgorithmException(algorithm + " MessageDigest not available");
        }

        /// <summary>The digest of the input (nothing is kept between calls).</summary>
        public byte[] digest(byte[] input)
        {
            // Java's digest(input) also hashes data given earlier through update, which this stub
            // does not have; a null input throws ArgumentNullException here rather than
            // NullPointerException.
            using (var hash = factory()) return hash.ComputeHash(input);
        }
    }
}
