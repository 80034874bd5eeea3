// Stand-in for the java.lang annotations (Java class library): Deprecated, SafeVarargs, FunctionalInterface, Override and their .NET attribute forms.
namespace java.lang
{
    public interface Deprecated : java.lang.annotation.Annotation { }
    public interface SafeVarargs : java.lang.annotation.Annotation { }
    public interface FunctionalInterface : java.lang.annotation.Annotation { }
    public interface Override : java.lang.annotation.Annotation { }

    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = false)]
    public sealed class DeprecatedAttribute : ikvm.@internal.AnnotationAttributeBase, Deprecated
    {
        public DeprecatedAttribute() : base(ikvm.@internal.ClassLiteral<Deprecated>.Value) { }
        public DeprecatedAttribute(object[] definition) : this() { setDefinition(definition); }
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method, AllowMultiple = false)]
    public sealed class SafeVarargsAttribute : ikvm.@internal.AnnotationAttributeBase, SafeVarargs
    {
        public SafeVarargsAttribute() : base(ikvm.@internal.ClassLiteral<SafeVarargs>.Value) { }
        public SafeVarargsAttribute(object[] definition) : this() { setDefinition(definition); }
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class FunctionalInterfaceAttribute : ikvm.@internal.AnnotationAttributeBase, FunctionalInterface
    {
        public FunctionalInterfaceAttribute() : base(ikvm.@internal.ClassLiteral<FunctionalInterface>.Value) { }
        public FunctionalInterfaceAttribute(object[] definition) : this() { setDefinition(definition); }
    }
}
