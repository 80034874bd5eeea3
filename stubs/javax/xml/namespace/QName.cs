// Stand-in for javax.xml.namespace.QName (Java XML API): a qualified XML name (namespace URI, local part, prefix).
namespace javax.xml.@namespace
{
    /// <summary>Qualified name; equality uses namespace URI and local part only, as in Java.</summary>
    [System.Serializable]
    public class QName : java.lang.Object
    {
        private readonly string namespaceURI;
        private readonly string localPart;
        private readonly string prefix;

        public QName(string localPart) : this("", localPart, "") { }

        public QName(string namespaceURI, string localPart) : this(namespaceURI, localPart, "") { }

        public QName(string namespaceURI, string localPart, string prefix)
        {
            if (localPart == null) throw new java.lang.IllegalArgumentException("local part cannot be \"null\" when creating a QName");
            if (prefix == null) throw new java.lang.IllegalArgumentException("prefix cannot be \"null\" when creating a QName");
            this.namespaceURI = namespaceURI ?? "";
            this.localPart = localPart;
            this.prefix = prefix;
        }

        public virtual string getNamespaceURI() { return namespaceURI; }

        public virtual string getLocalPart() { return localPart; }

        public virtual string getPrefix() { return prefix; }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            QName other = obj as QName;
            return other != null && other.localPart == localPart && other.namespaceURI == namespaceURI;
        }

        public override int hashCode()
        {
            // Built from .NET string hashes, so the values differ from those of Java's
            // String.hashCode.
            return namespaceURI.GetHashCode() ^ localPart.GetHashCode();
        }

        /// <summary>"{namespace}local", or just "local" without a namespace.</summary>
        public override string toString()
        {
            return namespaceURI.Length == 0 ? localPart : "{" + namespaceURI + "}" + localPart;
        }

        public static QName valueOf(string qNameAsString)
        {
            if (qNameAsString == null) throw new java.lang.IllegalArgumentException("cannot create QName from \"null\" or \"\" String");
            if (qNameAsString.Length == 0 || qNameAsString[0] != '{') return new QName("", qNameAsString, "");
            // A string starting with "{}" gives a QName without namespace here; Java's valueOf
            // throws IllegalArgumentException for it.
            int end = qNameAsString.IndexOf('}');
            if (end < 0) throw new java.lang.IllegalArgumentException("cannot create QName from \"" + qNameAsString + "\", missing closing \"}\"");
            return new QName(qNameAsString.Substring(1, end - 1), qNameAsString.Substring(end + 1), "");
        }
    }
}
