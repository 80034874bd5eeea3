// Stand-in for the java.lang.annotation meta-annotations (Java class library): Retention, Target, Documented, Inherited and their .NET attribute forms.
namespace java.lang.annotation
{
    public interface Retention : Annotation
    {
        RetentionPolicy value();
    }

    public interface Target : Annotation
    {
        ElementType[] value();
    }

    public interface Documented : Annotation { }

    public interface Inherited : Annotation { }

    [global::System.AttributeUsage(global::System.AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class RetentionAttribute : ikvm.@internal.AnnotationAttributeBase, Retention
    {
        public RetentionAttribute() : base(ikvm.@internal.ClassLiteral<Retention>.Value) { }
        public RetentionAttribute(object[] definition) : this() { setDefinition(definition); }
        public RetentionAttribute(RetentionPolicy.__Enum value) : this() { this.value = value; }

        RetentionPolicy Retention.value() { return (RetentionPolicy)getValue("value"); }

        public RetentionPolicy.__Enum value
        {
            get { return (RetentionPolicy.__Enum)((Retention)this).value().ordinal(); }
            // The value is kept as the Java constant, so setting RUNTIME (2) stores
            // RetentionPolicy.RUNTIME, and the getter turns its ordinal back into __Enum.
            set { setValue("value", RetentionPolicy.From(value)); }
        }
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class TargetAttribute : ikvm.@internal.AnnotationAttributeBase, Target
    {
        public TargetAttribute() : base(ikvm.@internal.ClassLiteral<Target>.Value) { }
        public TargetAttribute(object[] definition) : this() { setDefinition(definition); }
        public TargetAttribute(ElementType.__Enum[] value) : this() { this.value = value; }

        ElementType[] Target.value() { return (ElementType[])getValue("value"); }

        public ElementType.__Enum[] value
        {
            get { return global::System.Array.ConvertAll(((Target)this).value(), e => (ElementType.__Enum)e.ordinal()); }
            // Each element is mapped by ordinal through ElementType.From and back; for example, {
            // METHOD } is stored as ElementType.METHOD and read back as 2.
            set { setValue("value", global::System.Array.ConvertAll(value, ElementType.From)); }
        }
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class DocumentedAttribute : ikvm.@internal.AnnotationAttributeBase, Documented
    {
        public DocumentedAttribute() : base(ikvm.@internal.ClassLiteral<Documented>.Value) { }
        public DocumentedAttribute(object[] definition) : this() { setDefinition(definition); }
    }

    [global::System.AttributeUsage(global::System.AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class InheritedAttribute : ikvm.@internal.AnnotationAttributeBase, Inherited
    {
        public InheritedAttribute() : base(ikvm.@internal.ClassLiteral<Inherited>.Value) { }
        public InheritedAttribute(object[] definition) : this() { setDefinition(definition); }
    }
}
