// Stand-in for java.lang.StringBuilder (Java class library), handing on to System.Text.StringBuilder.
namespace java.lang
{
    [global::System.Serializable]
    public sealed class StringBuilder : Object, CharSequence.__Interface
    {
        private readonly global::System.Text.StringBuilder sb;

        public StringBuilder() { sb = new global::System.Text.StringBuilder(); }
        public StringBuilder(int capacity) { sb = new global::System.Text.StringBuilder(capacity); }
        public StringBuilder(string str) { sb = new global::System.Text.StringBuilder(String.newhelper(str)); }
        public StringBuilder(CharSequence seq) { sb = new global::System.Text.StringBuilder(seq.toString()); }

        public StringBuilder append(string str) { sb.Append(str ?? "null"); return this; }
        public StringBuilder append(object obj) { sb.Append(String.valueOf(obj)); return this; }
        public StringBuilder append(CharSequence seq) { sb.Append(seq.IsNull ? "null" : seq.toString()); return this; }
        public StringBuilder append(StringBuilder other) { sb.Append(other == null ? "null" : other.toString()); return this; }
        public StringBuilder append(char c) { sb.Append(c); return this; }
        public StringBuilder append(char[] chars) { sb.Append(chars); return this; }
        public StringBuilder append(char[] chars, int offset, int len) { sb.Append(chars, offset, len); return this; }
        public StringBuilder append(CharSequence seq, int start, int end) { sb.Append(seq.toString(), start, end - start); return this; }
        public StringBuilder append(bool b) { sb.Append(b ? "true" : "false"); return this; }
        public StringBuilder append(int i) { sb.Append(Integer.toString(i)); return this; }
        public StringBuilder append(long l) { sb.Append(Long.toString(l)); return this; }
        public StringBuilder append(float f) { sb.Append(Float.toString(f)); return this; }
        public StringBuilder append(double d) { sb.Append(Double.toString(d)); return this; }

        public StringBuilder insert(int offset, string str) { Check(offset, sb.Length); sb.Insert(offset, str ?? "null"); return this; }
        public StringBuilder insert(int offset, object obj) { return insert(offset, String.valueOf(obj)); }
        public StringBuilder insert(int offset, char c) { Check(offset, sb.Length); sb.Insert(offset, c); return this; }
        public StringBuilder insert(int offset, int i) { return insert(offset, Integer.toString(i)); }
        public StringBuilder insert(int offset, long l) { return insert(offset, Long.toString(l)); }
        public StringBuilder insert(int offset, bool b) { return insert(offset, b ? "true" : "false"); }
        public StringBuilder insert(int offset, char[] chars) { Check(offset, sb.Length); sb.Insert(offset, chars); return this; }

        public StringBuilder delete(int start, int end)
        {
            if (end > sb.Length) end = sb.Length;
            if (start < 0 || start > end) throw new StringIndexOutOfBoundsException(start);
            sb.Remove(start, end - start);
            return this;
        }
        public StringBuilder deleteCharAt(int index) { Check(index, sb.Length - 1); sb.Remove(index, 1); return this; }
        public StringBuilder replace(int start, int end, string str)
        {
            if (end > sb.Length) end = sb.Length;
            if (start < 0 || start > end) throw new StringIndexOutOfBoundsException(start);
            // A null str is not checked here, whereas Java throws NullPointerException for it.
            sb.Remove(start, end - start).Insert(start, str);
            return this;
        }
        public StringBuilder reverse()
        {
            var chars = sb.ToString().ToCharArray();
            global::System.Array.Reverse(chars);
            // keep surrogate pairs in order
            for (int i = 0; i < chars.Length - 1; i++)
                if (char.IsLowSurrogate(chars[i]) && char.IsHighSurrogate(chars[i + 1])) { char t = chars[i]; chars[i] = chars[i + 1]; chars[i + 1] = t; i++; }
            sb.Clear().Append(chars);
            return this;
        }

        public int length() { return sb.Length; }
        public int capacity() { return sb.Capacity; }
        public void setLength(int newLength)
        {
            if (newLength < 0) throw new StringIndexOutOfBoundsException(newLength);
            if (newLength <= sb.Length) sb.Length = newLength; else sb.Append('\0', newLength - sb.Length);
        }
        public char charAt(int index) { Check(index, sb.Length - 1); return sb[index]; }
        public void setCharAt(int index, char c) { Check(index, sb.Length - 1); sb[index] = c; }
        public int indexOf(string str) { return sb.ToString().IndexOf(str, global::System.StringComparison.Ordinal); }
        public int indexOf(string str, int from) { return String.instancehelper_indexOf(sb.ToString(), str, from); }
        public int lastIndexOf(string str) { return String.instancehelper_lastIndexOf(sb.ToString(), str); }
        public string substring(int start) { return String.instancehelper_substring(sb.ToString(), start); }
        public string substring(int start, int end) { return String.instancehelper_substring(sb.ToString(), start, end); }
        public CharSequence subSequence(int start, int end) { return substring(start, end); }

        public override string toString() { return sb.ToString(); }

        private static void Check(int index, int max)
        {
            if (index < 0 || index > max) throw new StringIndexOutOfBoundsException(index);
        }
    }
}
