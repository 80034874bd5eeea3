// Stand-in for java.io.Serializable (Java class library) in IKVM's ghost-interface shape: a struct with a nested __Interface and Cast.
namespace java.io
{
    public struct Serializable
    {
        private object value;

        public interface __Interface
        {
        }

        public static Serializable Cast(object o)
        {
            if (o != null && !IsInstance(o)) throw new global::java.lang.ClassCastException(o.GetType().FullName + " cannot be cast to java.io.Serializable");
            return new Serializable { value = o };
        }

        private static bool IsInstance(object o) =>
            o is __Interface || o is string || o is System.Array || o is System.Exception || o is System.ValueType
            || (o != null && o.GetType().IsSerializable);

        public object ToObject() => value;

        public override bool Equals(object obj) => obj is Serializable s ? Equals(value, s.value) : Equals(value, obj);
        public override int GetHashCode() => value == null ? 0 : value.GetHashCode();
        public override string ToString() => value == null ? "null" : value.ToString();
    }

    public interface Closeable : global::java.lang.AutoCloseable
    {
        new void close();
    }
}
