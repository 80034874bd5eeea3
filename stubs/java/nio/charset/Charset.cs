// Stand-in for java.nio.charset.Charset and StandardCharsets (Java class library), handing on to System.Text.Encoding.
namespace java.nio.charset
{
    public class Charset : global::java.lang.Object
    {
        private readonly string canonicalName;

        /// <summary>The .NET encoding doing the work (UTF-8 without a byte-order mark, as Java writes it).</summary>
        public System.Text.Encoding Encoding { get; }

        private Charset(string name, System.Text.Encoding encoding)
        {
            canonicalName = name;
            Encoding = encoding;
        }

        internal static readonly Charset UTF8 = new Charset("UTF-8", new System.Text.UTF8Encoding(false));
        internal static readonly Charset ISO88591 = new Charset("ISO-8859-1", System.Text.Encoding.GetEncoding(28591));

        public static Charset defaultCharset() => UTF8;

        public string name() => canonicalName;

        public override bool equals(object o) => o is Charset c && c.canonicalName == canonicalName;
        public override int hashCode() => global::java.util.JavaHelper.Hash(canonicalName);
        public override string toString() => canonicalName;
    }

    public sealed class StandardCharsets
    {
        private StandardCharsets() { }
        public static readonly Charset UTF_8 = Charset.UTF8;
        public static readonly Charset ISO_8859_1 = Charset.ISO88591;
    }
}
