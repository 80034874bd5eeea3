// Stand-in for java.lang.Number (Java class library): base of the boxed numeric types.
namespace java.lang
{
    [global::System.Serializable]
    public abstract class Number : Object
    {
        public abstract int intValue();
        public abstract long longValue();
        public abstract float floatValue();
        public abstract double doubleValue();
        public virtual byte byteValue() { return unchecked((byte)intValue()); }
        public virtual short shortValue() { return unchecked((short)intValue()); }
    }
}
