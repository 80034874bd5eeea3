// Stand-in for the IKVM.Attributes metadata attributes (IKVM runtime) that decompiled Java code carries; they only record data.
using System;

namespace IKVM.Attributes
{
    /// <summary>Java access and property flags (the class-file access_flags bits).</summary>
    [Flags]
    public enum Modifiers : ushort
    {
        Public = 0x0001,
        Private = 0x0002,
        Protected = 0x0004,
        Static = 0x0008,
        Final = 0x0010,
        Super = 0x0020,
        Synchronized = 0x0020,
        Volatile = 0x0040,
        Bridge = 0x0040,
        Transient = 0x0080,
        VarArgs = 0x0080,
        Native = 0x0100,
        Interface = 0x0200,
        Abstract = 0x0400,
        Strictfp = 0x0800,
        Synthetic = 0x1000,
        Annotation = 0x2000,
        Enum = 0x4000,
        AccessMask = Public | Private | Protected,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class ModifiersAttribute : Attribute
    {
        public ModifiersAttribute(Modifiers modifiers) { Modifiers = modifiers; }
        public ModifiersAttribute(Modifiers modifiers, bool isInternal) { Modifiers = modifiers; IsInternal = isInternal; }
        public Modifiers Modifiers { get; }
        public bool IsInternal { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class LineNumberTableAttribute : Attribute
    {
        public LineNumberTableAttribute(ushort lineNumber) { LineNumber = lineNumber; }
        public LineNumberTableAttribute(int lineNumber) { LineNumber = lineNumber; }
        /// <summary>
        /// This stub only stores a table passed here, leaves LineNumber at 0 and never decodes it,
        /// whereas the runtime IKVM attribute decodes the table to map IL offsets to source lines.
        /// </summary>
        public LineNumberTableAttribute(byte[] table) { Table = table; }
        public int LineNumber { get; }
        public byte[] Table { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class SignatureAttribute : Attribute
    {
        public SignatureAttribute(string signature) { Signature = signature; }
        public string Signature { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class HideFromJavaAttribute : Attribute
    {
        public HideFromJavaAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class HideFromReflectionAttribute : Attribute
    {
        public HideFromReflectionAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class ImplementsAttribute : Attribute
    {
        public ImplementsAttribute(params string[] interfaces) { Interfaces = interfaces; }
        public string[] Interfaces { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class ThrowsAttribute : Attribute
    {
        public ThrowsAttribute(params string[] classes) { Classes = classes; }
        public ThrowsAttribute(params Type[] types) { Types = types; }
        public string[] Classes { get; }
        public Type[] Types { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class InnerClassAttribute : Attribute
    {
        public InnerClassAttribute(string innerClassName, Modifiers modifiers) { InnerClassName = innerClassName; Modifiers = modifiers; }
        public string InnerClassName { get; }
        public Modifiers Modifiers { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class NonNestedInnerClassAttribute : Attribute
    {
        public NonNestedInnerClassAttribute(string innerClassName) { InnerClassName = innerClassName; }
        public string InnerClassName { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class NonNestedOuterClassAttribute : Attribute
    {
        public NonNestedOuterClassAttribute(string outerClassName) { OuterClassName = outerClassName; }
        public string OuterClassName { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class EnclosingMethodAttribute : Attribute
    {
        public EnclosingMethodAttribute(string className, string methodName, string methodSignature)
        {
            ClassName = className; MethodName = methodName; MethodSignature = methodSignature;
        }
        public string ClassName { get; }
        public string MethodName { get; }
        public string MethodSignature { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class SourceFileAttribute : Attribute
    {
        public SourceFileAttribute(string file) { SourceFile = file; }
        public string SourceFile { get; }
    }

    /// <summary>A Java annotation without a .NET attribute form, kept as its encoded definition.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class DynamicAnnotationAttribute : Attribute
    {
        public DynamicAnnotationAttribute(object[] definition) { Definition = definition; }
        public object[] Definition { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class AnnotationDefaultAttribute : Attribute
    {
        public const byte TAG_ENUM = (byte)'e';
        public const byte TAG_CLASS = (byte)'c';
        public const byte TAG_ANNOTATION = (byte)'@';
        public const byte TAG_ARRAY = (byte)'[';
        public const byte TAG_ERROR = (byte)'?';
        public AnnotationDefaultAttribute(object defaultValue) { Value = defaultValue; }
        public object Value { get; }
    }

    /// <summary>Names the .NET attribute class that stands for a Java annotation interface.</summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class AnnotationAttributeAttribute : Attribute
    {
        public AnnotationAttributeAttribute(string attributeType) { AttributeType = attributeType; }
        public string AttributeType { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class NameSigAttribute : Attribute
    {
        public NameSigAttribute(string name, string sig) { Name = name; Sig = sig; }
        public string Name { get; }
        public string Sig { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class JavaModuleAttribute : Attribute
    {
        public JavaModuleAttribute() { }
        public JavaModuleAttribute(string[] classMap) { ClassMap = classMap; }
        public string[] ClassMap { get; }
    }
}
