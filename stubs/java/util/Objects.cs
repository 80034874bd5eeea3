// Stand-in for java.util.Objects (Java class library): hashing of several values.
namespace java.util
{
    public sealed class Objects
    {
        private Objects() { }

        /// <summary>As Arrays.hashCode of the values.</summary>
        public static int hash(params object[] values) => Arrays.hashCode(values);
    }
}
