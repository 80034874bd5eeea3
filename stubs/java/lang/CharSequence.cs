// Stand-in for java.lang.CharSequence (Java class library): a value wrapping either a global::System.String or a CharSequence.__Interface implementation.
namespace java.lang
{
    /// <summary>
    /// Strings cannot implement a Java interface, so CharSequence is a struct holding the object:
    /// CharSequence.Cast(x) wraps a string or an __Interface implementation, ToObject() unwraps.
    /// Classes implement CharSequence.__Interface.
    /// </summary>
    public struct CharSequence
    {
        private readonly object _ref;

        private CharSequence(object obj) { _ref = obj; }

        public interface __Interface
        {
            int length();
            char charAt(int index);
            CharSequence subSequence(int start, int end);
            string toString();
        }

        public static CharSequence Cast(object obj)
        {
            if (obj == null || obj is string || obj is __Interface) return new CharSequence(obj);
            if (obj is CharSequence cs) return cs;
            throw new ClassCastException(obj.GetType().FullName + " cannot be cast to java.lang.CharSequence");
        }

        public static bool IsInstance(object obj) { return obj is string || obj is __Interface; }

        public object ToObject() { return _ref; }

        public static implicit operator CharSequence(string s) { return new CharSequence(s); }

        public bool IsNull => _ref == null;

        public int length()
        {
            if (_ref is string s) return s.Length;
            return Iface().length();
        }

        public char charAt(int index)
        {
            if (_ref is string s) return String.instancehelper_charAt(s, index);
            return Iface().charAt(index);
        }

        public CharSequence subSequence(int start, int end)
        {
            if (_ref is string s) return String.instancehelper_substring(s, start, end);
            return Iface().subSequence(start, end);
        }

        public string toString()
        {
            if (_ref is string s) return s;
            return Iface().toString();
        }

        public override string ToString() { return _ref == null ? null : toString(); }

        public override bool Equals(object obj) { return _ref == null ? obj == null : _ref.Equals(obj is CharSequence cs ? cs._ref : obj); }

        public override int GetHashCode() { return _ref == null ? 0 : _ref.GetHashCode(); }

        private __Interface Iface()
        {
            if (_ref == null) throw new NullPointerException();
            return (__Interface)_ref;
        }
    }
}
