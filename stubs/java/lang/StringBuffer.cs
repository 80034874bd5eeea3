// Stand-in for java.lang.StringBuffer (Java class library), a view on a System.Text.StringBuilder.
namespace java.lang
{
    public sealed class StringBuffer : Object
    {
        private readonly global::System.Text.StringBuilder sb;

        public StringBuffer() : this(new global::System.Text.StringBuilder()) { }
        internal StringBuffer(global::System.Text.StringBuilder sb) { this.sb = sb; }

        public StringBuffer append(string str) { sb.Append(str ?? "null"); return this; }
        public int length() => sb.Length;
        public override string toString() => sb.ToString();
    }
}
