// Stand-in for java.lang.reflect (Java class library): AnnotatedElement, Type, Method, Field, Constructor, InvocationTargetException over System.Reflection.
using global::System.Reflection;

namespace java.lang.reflect
{
    public interface Type { }

    public interface AnnotatedElement
    {
        object getAnnotation(java.lang.Class annotationClass);
        bool isAnnotationPresent(java.lang.Class annotationClass);
        object[] getAnnotations();
        object[] getDeclaredAnnotations();
    }

    public interface Member
    {
        java.lang.Class getDeclaringClass();
        string getName();
        int getModifiers();
    }

    public abstract class AccessibleObject : java.lang.Object, AnnotatedElement
    {
        private readonly MemberInfo member;
        private bool accessible;

        internal AccessibleObject(MemberInfo member) { this.member = member; }

        public object getAnnotation(java.lang.Class annotationClass) { return java.lang.AnnotationSupport.Find(member, annotationClass, false); }
        public bool isAnnotationPresent(java.lang.Class annotationClass) { return getAnnotation(annotationClass) != null; }
        public object[] getAnnotations() { return java.lang.AnnotationSupport.All(member, false); }
        public object[] getDeclaredAnnotations() { return getAnnotations(); }
        public bool isAccessible() { return accessible; }
        /// <summary>
        /// This only stores the flag, and invoke, get and set never read it; Java checks access in
        /// those calls and throws IllegalAccessException for an inaccessible member.
        /// </summary>
        public void setAccessible(bool flag) { accessible = flag; }

        protected static int ModifiersOf(MemberInfo m, bool isPublic, bool isPrivate, bool isFamily, bool isStatic, bool isFinal, bool isAbstract)
        {
            var attr = m.GetCustomAttribute<IKVM.Attributes.ModifiersAttribute>(false);
            if (attr != null) return (int)attr.Modifiers;
            int r = 0;
            if (isPublic) r |= 0x1;
            if (isPrivate) r |= 0x2;
            if (isFamily) r |= 0x4;
            if (isStatic) r |= 0x8;
            if (isFinal) r |= 0x10;
            if (isAbstract) r |= 0x400;
            return r;
        }
    }

    public sealed class Method : AccessibleObject, Member
    {
        private readonly MethodInfo method;

        internal Method(MethodInfo method) : base(method) { this.method = method; }

        public string getName() { return method.Name; }
        public java.lang.Class getDeclaringClass() { return java.lang.Class.forType(method.DeclaringType); }
        public java.lang.Class getReturnType() { return java.lang.Class.forType(method.ReturnType); }
        public java.lang.Class[] getParameterTypes() { return global::System.Array.ConvertAll(method.GetParameters(), p => java.lang.Class.forType(p.ParameterType)); }
        public int getParameterCount() { return method.GetParameters().Length; }
        public int getModifiers() { return ModifiersOf(method, method.IsPublic, method.IsPrivate, method.IsFamily, method.IsStatic, method.IsFinal, method.IsAbstract); }
        /// <summary>
        /// This is always false here, where Java reports true for a method declared with a variable
        /// argument list.
        /// </summary>
        public bool isVarArgs() { return false; }

        public object invoke(object obj, params object[] args)
        {
            try { return method.Invoke(obj, args); }
            catch (TargetInvocationException e) { throw new InvocationTargetException(ikvm.runtime.Util.mapException(e.InnerException)); }
            catch (global::System.ArgumentException e) { throw new java.lang.IllegalArgumentException(e.Message); }
        }

        public object invoke(object obj, object[] args, ikvm.@internal.CallerID callerID) { return invoke(obj, args); }

        /// <summary>
        /// This gives only the class name, a dot, the method name and "()"; Java's Method.toString
        /// also lists modifiers, the return type and the parameter types.
        /// </summary>
        public override string toString() { return getDeclaringClass().getName() + "." + method.Name + "()"; }
        public override bool equals(object obj) { return obj is Method m && m.method.Equals(method); }
        public override int hashCode() { return method.GetHashCode(); }
    }

    public sealed class Field : AccessibleObject, Member
    {
        private readonly FieldInfo field;

        internal Field(FieldInfo field) : base(field) { this.field = field; }

        public string getName() { return field.Name; }
        public java.lang.Class getDeclaringClass() { return java.lang.Class.forType(field.DeclaringType); }
        public java.lang.Class getType() { return java.lang.Class.forType(field.FieldType); }
        public int getModifiers() { return ModifiersOf(field, field.IsPublic, field.IsPrivate, field.IsFamily, field.IsStatic, field.IsInitOnly || field.IsLiteral, false); }
        /// <summary>
        /// A wrong object or value type raises .NET's ArgumentException, where Java throws
        /// IllegalArgumentException.
        /// </summary>
        public object get(object obj) { return field.GetValue(obj); }
        public void set(object obj, object value) { field.SetValue(obj, value); }
        /// <summary>
        /// Java's Field.toString also puts modifiers and the field type in front.
        /// </summary>
        public override string toString() { return getDeclaringClass().getName() + "." + field.Name; }
    }

    public sealed class Constructor : AccessibleObject, Member
    {
        private readonly ConstructorInfo ctor;

        internal Constructor(ConstructorInfo ctor) : base(ctor) { this.ctor = ctor; }

        public string getName() { return java.lang.Class.forType(ctor.DeclaringType).getName(); }
        public java.lang.Class getDeclaringClass() { return java.lang.Class.forType(ctor.DeclaringType); }
        public java.lang.Class[] getParameterTypes() { return global::System.Array.ConvertAll(ctor.GetParameters(), p => java.lang.Class.forType(p.ParameterType)); }
        public int getModifiers() { return ModifiersOf(ctor, ctor.IsPublic, ctor.IsPrivate, ctor.IsFamily, false, false, false); }

        public object newInstance(params object[] args)
        {
            // A .NET ArgumentException from bad arguments passes through unmapped, where Java
            // throws IllegalArgumentException.
            try { return ctor.Invoke(args); }
            catch (TargetInvocationException e) { throw new InvocationTargetException(ikvm.runtime.Util.mapException(e.InnerException)); }
        }
    }

    [global::System.Serializable]
    public class InvocationTargetException : java.lang.ReflectiveOperationException
    {
        private readonly global::System.Exception target;
        public InvocationTargetException() { }
        public InvocationTargetException(global::System.Exception target) : base((string)null, target) { this.target = target; }
        public InvocationTargetException(global::System.Exception target, string message) : base(message, target) { this.target = target; }
        public global::System.Exception getTargetException() { return target; }
    }
}
