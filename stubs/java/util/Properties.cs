// Stand-in for java.util.Properties (Java class library): the .properties text format read and written over the java.io stand-ins.
namespace java.util
{
    /// <summary>
    /// Java's Properties can chain to a defaults table passed to its constructor, and its
    /// getProperty and stringPropertyNames look there too; this stub has no defaults, so lookups
    /// never go past this table.
    /// </summary>
    [System.Serializable]
    public class Properties : Hashtable
    {

        public virtual object setProperty(string key, string value) => put(key, value);

        /// <summary>The value when it is a string, else null.</summary>
        public virtual string getProperty(string key) => base.get(key) as string;

        public virtual string getProperty(string key, string defaultValue) => getProperty(key) ?? defaultValue;

        /// <summary>The keys whose key and value are both strings (a copy).</summary>
        public virtual Set stringPropertyNames()
        {
            // Java returns an unmodifiable set here; this stub returns a fresh HashSet that
            // callers can change.
            var names = new HashSet();
            object[] entries;
            lock (this) entries = entrySet().toArray();
            foreach (Map.Entry e in entries)
                if (e.getKey() is string && e.getValue() is string) names.add(e.getKey());
            return names;
        }

        /// <summary>Reads key/value pairs from a byte stream in ISO-8859-1 (\uXXXX escapes for the rest).</summary>
        public virtual void load(global::java.io.InputStream inStream)
        {
            if (inStream == null) throw new global::java.lang.NullPointerException();
            load(new global::java.io.InputStreamReader(inStream, global::java.nio.charset.StandardCharsets.ISO_8859_1));
        }

        public virtual void load(global::java.io.Reader reader)
        {
            if (reader == null) throw new global::java.lang.NullPointerException();
            var text = new System.Text.StringBuilder();
            char[] buf = new char[4096];
            int n;
            while ((n = reader.read(buf, 0, buf.Length)) > 0) text.Append(buf, 0, n);
            Parse(text.ToString());
        }

        private void Parse(string text)
        {
            int i = 0, len = text.Length;
            while (i < len)
            {
                // Gather one logical line: skip leading white space, join lines ending in an odd number of backslashes.
                while (i < len && (text[i] == ' ' || text[i] == '\t' || text[i] == '\f')) i++;
                if (i >= len) break;
                char first = text[i];
                if (first == '\n' || first == '\r') { i++; continue; }
                if (first == '#' || first == '!')
                {
                    while (i < len && text[i] != '\n' && text[i] != '\r') i++;
                    continue;
                }
                var line = new System.Text.StringBuilder();
                while (i < len)
                {
                    char c = text[i];
                    if (c == '\n' || c == '\r') break;
                    line.Append(c);
                    i++;
                }
                while (EndsWithContinuation(line))
                {
                    line.Length--;
                    if (i < len && text[i] == '\r') i++;
                    if (i < len && text[i] == '\n') i++;
                    while (i < len && (text[i] == ' ' || text[i] == '\t' || text[i] == '\f')) i++;
                    while (i < len && text[i] != '\n' && text[i] != '\r') line.Append(text[i++]);
                }
                ParseLine(line.ToString());
            }
        }

        private static bool EndsWithContinuation(System.Text.StringBuilder line)
        {
            int count = 0;
            for (int j = line.Length - 1; j >= 0 && line[j] == '\\'; j--) count++;
            return count % 2 == 1;
        }

        private void ParseLine(string line)
        {
            int keyEnd = 0, len = line.Length;
            bool backslash = false;
            int valueStart = len;
            bool hasSep = false;
            while (keyEnd < len)
            {
                char c = line[keyEnd];
                if ((c == '=' || c == ':') && !backslash)
                {
                    valueStart = keyEnd + 1;
                    hasSep = true;
                    break;
                }
                if ((c == ' ' || c == '\t' || c == '\f') && !backslash)
                {
                    valueStart = keyEnd + 1;
                    break;
                }
                backslash = c == '\\' && !backslash;
                keyEnd++;
            }
            while (valueStart < len)
            {
                char c = line[valueStart];
                if (c != ' ' && c != '\t' && c != '\f')
                {
                    if (!hasSep && (c == '=' || c == ':')) hasSep = true;
                    else break;
                }
                valueStart++;
            }
            string key = Unescape(line.Substring(0, keyEnd));
            string value = Unescape(valueStart < len ? line.Substring(valueStart) : "");
            put(key, value);
        }

        private static string Unescape(string s)
        {
            if (s.IndexOf('\\') < 0) return s;
            var sb = new System.Text.StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c != '\\' || i + 1 >= s.Length) { sb.Append(c); continue; }
                c = s[++i];
                switch (c)
                {
                    case 't': sb.Append('\t'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        if (i + 4 < s.Length)
                        {
                            int v;
                            if (int.TryParse(s.Substring(i + 1, 4), System.Globalization.NumberStyles.HexNumber, null, out v))
                            {
                                sb.Append((char)v);
                                i += 4;
                                break;
                            }
                        }
                        throw new global::java.lang.IllegalArgumentException("Malformed \\uxxxx encoding.");
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>Writes the pairs as ISO-8859-1 text, other characters as \uXXXX.</summary>
        public virtual void store(global::java.io.OutputStream @out, string comments)
        {
            var w = new global::java.io.OutputStreamWriter(@out, global::java.nio.charset.StandardCharsets.ISO_8859_1);
            Store(w, comments, true);
        }

        private void Store(global::java.io.Writer w, string comments, bool escUnicode)
        {
            string nl = System.Environment.NewLine;
            if (comments != null) w.write("#" + comments.Replace("\r\n", "\n").Replace("\n", nl + "#") + nl);
            w.write("#" + new Date().toString() + nl);
            object[] entries;
            lock (this) entries = entrySet().toArray();
            foreach (Map.Entry e in entries)
            {
                w.write(Escape((string)e.getKey(), true, escUnicode) + "=" + Escape((string)e.getValue(), false, escUnicode) + nl);
            }
            w.flush();
        }

        private static string Escape(string s, bool isKey, bool escUnicode)
        {
            var sb = new System.Text.StringBuilder(s.Length * 2);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                switch (c)
                {
                    case ' ': sb.Append(i == 0 || isKey ? "\\ " : " "); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '=': case ':': case '#': case '!': case '\\': sb.Append('\\').Append(c); break;
                    default:
                        if (escUnicode && (c < 0x20 || c > 0x7e)) sb.Append("\\u").Append(((int)c).ToString("X4"));
                        else sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
