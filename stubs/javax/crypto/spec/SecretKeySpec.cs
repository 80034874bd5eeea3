// Stand-in for javax.crypto.spec.SecretKeySpec (Java Cryptography Extension): raw secret-key bytes with their algorithm name.
namespace javax.crypto.spec
{
    [System.Serializable]
    public class SecretKeySpec : global::java.lang.Object, SecretKey
    {
        private readonly byte[] key;
        private readonly string algorithm;

        public SecretKeySpec(byte[] key, string algorithm)
        {
            if (key == null || algorithm == null) throw new global::java.lang.IllegalArgumentException("Missing argument");
            if (key.Length == 0) throw new global::java.lang.IllegalArgumentException("Empty key");
            this.key = (byte[])key.Clone();
            this.algorithm = algorithm;
        }

        public virtual string getAlgorithm() => algorithm;
        public virtual byte[] getEncoded() => (byte[])key.Clone();

        public override int hashCode()
        {
            int h = 0;
            // C# bytes are unsigned, so keys holding bytes of 128 or more hash unlike Java, which
            // also hashes TripleDES as desede.
            for (int i = 1; i < key.Length; i++) h += key[i] * i;
            return h ^ global::java.util.JavaHelper.Hash(algorithm.ToLowerInvariant());
        }

        public override bool equals(object obj) =>
            obj is SecretKey k && string.Equals(k.getAlgorithm(), algorithm, System.StringComparison.OrdinalIgnoreCase)
            && global::java.util.Arrays.equals(key, k.getEncoded());
    }
}
