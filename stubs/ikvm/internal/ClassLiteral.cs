// Stand-in for ikvm.internal.ClassLiteral<T> (IKVM runtime): the java.lang.Class of a .NET type.
namespace ikvm.@internal
{
    public static class ClassLiteral<T>
    {
        public static java.lang.Class Value => java.lang.Class.forType(typeof(T));
    }
}
