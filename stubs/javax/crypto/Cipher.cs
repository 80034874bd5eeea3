// Stand-in for javax.crypto.Cipher, SecretKey, KeyGenerator and the javax.crypto exceptions (Java Cryptography Extension), handing on to System.Security.Cryptography.Aes.
namespace javax.crypto
{
    /// <summary>
    /// Only AES in ECB mode is offered, run by .NET's Aes; PKCS5Padding maps to .NET's PKCS7, which
    /// is the same scheme for 16-byte blocks.
    /// </summary>
    public interface SecretKey : global::java.security.Key { }

    /// <summary>AES in ECB mode: "AES", "AES/ECB/PKCS5Padding" or "AES/ECB/NoPadding".</summary>
    public class Cipher : global::java.lang.Object
    {
        public const int ENCRYPT_MODE = 1, DECRYPT_MODE = 2;
        private const int BlockSize = 16;

        private readonly System.Security.Cryptography.PaddingMode padding;
        private System.Security.Cryptography.Aes engine;
        private int opmode;

        private Cipher(System.Security.Cryptography.PaddingMode padding) { this.padding = padding; }

        public static Cipher getInstance(string transformation)
        {
            if (transformation == null) throw new global::java.security.NoSuchAlgorithmException("Null transformation");
            string[] parts = transformation.Split('/');
            if (parts[0].Trim().ToUpperInvariant() != "AES" || (parts.Length != 1 && parts.Length != 3)
                || (parts.Length == 3 && parts[1].Trim().ToUpperInvariant() != "ECB"))
                throw new global::java.security.NoSuchAlgorithmException("Cannot find any provider supporting " + transformation);
            var pad = System.Security.Cryptography.PaddingMode.PKCS7;
            if (parts.Length == 3)
            {
                switch (parts[2].Trim().ToUpperInvariant())
                {
                    case "PKCS5PADDING": pad = System.Security.Cryptography.PaddingMode.PKCS7; break;
                    case "NOPADDING": pad = System.Security.Cryptography.PaddingMode.None; break;
                    default: throw new NoSuchPaddingException("Unsupported padding " + parts[2]);
                }
            }
            return new Cipher(pad);
        }

        /// <summary>Sets the mode and the key (16, 24 or 32 bytes).</summary>
        public void init(int opmode, global::java.security.Key key)
        {
            // Java also accepts WRAP_MODE and UNWRAP_MODE and answers an unknown mode with
            // InvalidParameterException; here every mode but the two gives InvalidKeyException.
            if (opmode != ENCRYPT_MODE && opmode != DECRYPT_MODE) throw new global::java.security.InvalidKeyException("Unsupported mode " + opmode);
            byte[] raw = key?.getEncoded();
            // The key's algorithm name is not checked here, whereas Java's AES cipher refuses a
            // key not named AES or Rijndael.
            if (raw == null || (raw.Length != 16 && raw.Length != 24 && raw.Length != 32))
                throw new global::java.security.InvalidKeyException("Invalid AES key length: " + (raw == null ? 0 : raw.Length) + " bytes");
            engine?.Dispose();
            engine = System.Security.Cryptography.Aes.Create();
            engine.Mode = System.Security.Cryptography.CipherMode.ECB;
            engine.Padding = padding;
            engine.Key = raw;
            this.opmode = opmode;
        }

        /// <summary>Encrypts or decrypts the whole input.</summary>
        public byte[] doFinal(byte[] input)
        {
            if (engine == null) throw new global::java.lang.IllegalStateException("Cipher not initialized");
            // A null input fails with NullReferenceException here, where Java's doFinal throws
            // IllegalArgumentException.
            if (input.Length % BlockSize != 0 && (padding == System.Security.Cryptography.PaddingMode.None || opmode == DECRYPT_MODE))
                throw new IllegalBlockSizeException("Input length not multiple of " + BlockSize + " bytes");
            using (var transform = opmode == ENCRYPT_MODE ? engine.CreateEncryptor() : engine.CreateDecryptor())
            {
                try { return transform.TransformFinalBlock(input, 0, input.Length); }
                catch (System.Security.Cryptography.CryptographicException e)
                {
                    throw new BadPaddingException("Given final block not properly padded: " + e.Message);
                }
            }
        }
    }

    /// <summary>Makes random 128-bit AES keys (Java's default size).</summary>
    public class KeyGenerator : global::java.lang.Object
    {
        private KeyGenerator() { }

        public static KeyGenerator getInstance(string algorithm)
        {
            if (algorithm == null) throw new global::java.lang.NullPointerException("null algorithm name");
            if (algorithm.ToUpperInvariant() != "AES") throw new global::java.security.NoSuchAlgorithmException(algorithm + " KeyGenerator not available");
            return new KeyGenerator();
        }

        public SecretKey generateKey()
        {
            byte[] key = new byte[16];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create()) rng.GetBytes(key);
            return new spec.SecretKeySpec(key, "AES");
        }
    }

    [System.Serializable]
    public class NoSuchPaddingException : global::java.security.GeneralSecurityException
    {
        public NoSuchPaddingException(string msg) : base(msg) { }
    }

    [System.Serializable]
    public class IllegalBlockSizeException : global::java.security.GeneralSecurityException
    {
        public IllegalBlockSizeException(string msg) : base(msg) { }
    }

    [System.Serializable]
    public class BadPaddingException : global::java.security.GeneralSecurityException
    {
        public BadPaddingException(string msg) : base(msg) { }
    }
}
