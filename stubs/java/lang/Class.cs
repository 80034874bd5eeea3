// Stand-in for java.lang.Class (Java class library): wraps a System.Type.
using global::System.Collections.Concurrent;
using global::System.Reflection;

namespace java.lang
{
    /// <summary>
    /// A Java class object over a .NET type. One instance per type (so == works).
    /// java.lang.String and java.lang.Object stand for System.String and System.Object.
    /// Get the .NET type back with ikvm.runtime.Util.getInstanceTypeFromClass(cls).
    /// </summary>
    [global::System.Serializable]
    public sealed class Class : Object, java.lang.reflect.AnnotatedElement, java.lang.reflect.Type
    {
        private static readonly ConcurrentDictionary<global::System.Type, Class> classes = new ConcurrentDictionary<global::System.Type, Class>();

        internal readonly global::System.Type type;

        private Class(global::System.Type type) { this.type = type; }

        /// <summary>The class of a .NET type.</summary>
        public static Class forType(global::System.Type type)
        {
            if (type == null) return null;
            if (type == typeof(String)) type = typeof(string);
            else if (type == typeof(Object)) type = typeof(object);
            return classes.GetOrAdd(type, t => new Class(t));
        }

        internal global::System.Type NetType => type;

        /// <summary>Lets a .NET type be passed where a Java class is expected.</summary>
        public static implicit operator Class(global::System.Type type) { return forType(type); }

        /// <summary>
        /// Searches every loaded assembly rather than the caller's loader, and runs no static
        /// initializer, whereas Java's forName(String) initializes the class it loads.
        /// </summary>
        public static Class forName(string className)
        {
            var t = FindType(className);
            if (t == null) throw new ClassNotFoundException(className);
            return forType(t);
        }

        public static Class forName(string className, ikvm.@internal.CallerID callerID) { return forName(className); }

        /// <summary>
        /// The loader argument is ignored here; Java searches through the given loader.
        /// </summary>
        public static Class forName(string className, bool initialize, ClassLoader loader)
        {
            var c = forName(className);
            if (initialize) global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(c.type.TypeHandle);
            return c;
        }

        /// <summary>Finds a type by its Java name (a.b.C, a.b.C$D) in the loaded assemblies.</summary>
        internal static global::System.Type FindType(string javaName)
        {
            if (javaName == null) throw new NullPointerException();
            switch (javaName)
            {
                case "java.lang.String": return typeof(string);
                case "java.lang.Object": return typeof(object);
            }
            string netName = javaName.Replace('$', '+');
            var assemblies = global::System.AppDomain.CurrentDomain.GetAssemblies();
            foreach (var asm in assemblies)
            {
                global::System.Type t = null;
                try { t = asm.GetType(netName, false) ?? asm.GetType(javaName, false); } catch { }
                if (t != null) return t;
            }
            // Inner classes written as top-level .NET types carry their Java name in [InnerClass].
            if (javaName.IndexOf('$') >= 0)
            {
                foreach (var asm in assemblies)
                {
                    if (asm.IsDynamic) continue;
                    global::System.Type[] types;
                    try { types = asm.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (var t in types)
                    {
                        if (t == null) continue;
                        var inner = t.GetCustomAttribute<IKVM.Attributes.InnerClassAttribute>(false);
                        if (inner != null && inner.InnerClassName == javaName) return t;
                    }
                }
            }
            return null;
        }

        internal static string JavaName(global::System.Type t)
        {
            if (t == typeof(string)) return "java.lang.String";
            if (t == typeof(object)) return "java.lang.Object";
            if (t == typeof(global::System.Exception)) return "java.lang.Throwable";
            if (t == typeof(int)) return "int";
            if (t == typeof(long)) return "long";
            if (t == typeof(bool)) return "boolean";
            if (t == typeof(byte) || t == typeof(sbyte)) return "byte";
            if (t == typeof(char)) return "char";
            if (t == typeof(short)) return "short";
            if (t == typeof(float)) return "float";
            if (t == typeof(double)) return "double";
            if (t == typeof(void)) return "void";
            if (t.IsArray) return "[" + Descriptor(t.GetElementType());
            var inner = t.GetCustomAttribute<IKVM.Attributes.InnerClassAttribute>(false);
            if (inner != null && inner.InnerClassName != null && inner.InnerClassName.IndexOf('$') > 0 && !inner.InnerClassName.Contains(".$Proxy")) return inner.InnerClassName;
            string name = t.FullName ?? t.Name;
            int tick = name.IndexOf('`');
            if (tick >= 0) name = name.Substring(0, tick);
            return name.Replace('+', '$');
        }

        private static string Descriptor(global::System.Type t)
        {
            if (t == typeof(int)) return "I";
            if (t == typeof(long)) return "J";
            if (t == typeof(bool)) return "Z";
            if (t == typeof(byte) || t == typeof(sbyte)) return "B";
            if (t == typeof(char)) return "C";
            if (t == typeof(short)) return "S";
            if (t == typeof(float)) return "F";
            if (t == typeof(double)) return "D";
            if (t.IsArray) return "[" + Descriptor(t.GetElementType());
            return "L" + JavaName(t) + ";";
        }

        public string getName() { return JavaName(type); }

        public string getTypeName() { return type.IsArray ? forType(type.GetElementType()).getTypeName() + "[]" : getName(); }

        /// <summary>
        /// For an anonymous class such as a.b.C$1 this gives "1"; Java's getSimpleName gives an
        /// empty string.
        /// </summary>
        public string getSimpleName()
        {
            if (type.IsArray) return forType(type.GetElementType()).getSimpleName() + "[]";
            string name = JavaName(type);
            int cut = global::System.Math.Max(name.LastIndexOf('.'), name.LastIndexOf('$'));
            return cut >= 0 ? name.Substring(cut + 1) : name;
        }

        /// <summary>
        /// Every '$' becomes '.', so local and anonymous classes get a name here, where Java's
        /// getCanonicalName returns null for them.
        /// </summary>
        public string getCanonicalName() { return type.IsArray ? forType(type.GetElementType()).getCanonicalName() + "[]" : getName().Replace('$', '.'); }

        public Package getPackage()
        {
            string ns = type.Namespace;
            return ns == null ? null : Package.Of(ns);
        }

        public bool isInstance(object obj) { return obj != null && type.IsInstanceOfType(obj); }

        /// <summary>
        /// A null argument fails with NullReferenceException on other.type; Java throws
        /// NullPointerException.
        /// </summary>
        public bool isAssignableFrom(Class other) { return type.IsAssignableFrom(other.type); }

        public object cast(object obj)
        {
            if (obj != null && !type.IsInstanceOfType(obj))
                throw new ClassCastException("Cannot cast " + JavaName(obj.GetType()) + " to " + getName());
            return obj;
        }

        public bool isInterface() { return type.IsInterface; }
        public bool isArray() { return type.IsArray; }
        public bool isPrimitive() { return type.IsPrimitive || type == typeof(void); }
        public bool isEnum() { return typeof(Enum).IsAssignableFrom(type) && type.BaseType == typeof(Enum) || type.IsEnum; }
        public bool isAnnotation() { return type.IsInterface && typeof(java.lang.annotation.Annotation).IsAssignableFrom(type); }
        public Class getComponentType() { return type.IsArray ? forType(type.GetElementType()) : null; }
        /// <summary>
        /// For an array or primitive type this returns the Class of the .NET base type
        /// (System.Array, System.ValueType); Java returns Object for arrays and null for
        /// primitives.
        /// </summary>
        public Class getSuperclass() { return type.IsInterface || type == typeof(object) ? null : forType(type.BaseType); }
        /// <summary>
        /// .NET GetInterfaces also lists inherited interfaces, in no set order; Java returns only
        /// the directly declared ones, in declaration order.
        /// </summary>
        public Class[] getInterfaces() { return global::System.Array.ConvertAll(type.GetInterfaces(), forType); }
        public Class getDeclaringClass() { return forType(type.DeclaringType); }
        public Class getEnclosingClass() { return forType(type.DeclaringType); }
        public int getModifiers()
        {
            var attr = type.GetCustomAttribute<IKVM.Attributes.ModifiersAttribute>(false);
            if (attr != null) return (int)attr.Modifiers;
            int m = type.IsPublic || type.IsNestedPublic ? 1 : 0;
            if (type.IsSealed) m |= 0x10;
            if (type.IsAbstract) m |= 0x400;
            if (type.IsInterface) m |= 0x200;
            return m;
        }

        /// <summary>
        /// Fixed at false; Java follows the -ea and -da settings for the class.
        /// </summary>
        public bool desiredAssertionStatus() { return false; }

        public object newInstance()
        {
            try
            {
                // The true argument lets non-public parameterless constructors run, where Java's
                // newInstance throws IllegalAccessException for an inaccessible constructor.
                return global::System.Activator.CreateInstance(type, true);
            }
            catch (global::System.MissingMethodException e) { throw new InstantiationException(getName() + ": " + e.Message); }
            catch (global::System.MemberAccessException e) { throw new InstantiationException(getName() + ": " + e.Message); }
            catch (TargetInvocationException e) { throw (global::System.Exception)ikvm.runtime.Util.mapException(e.InnerException); }
        }

        public object newInstance(ikvm.@internal.CallerID callerID) { return newInstance(); }

        public object[] getEnumConstants()
        {
            if (type.IsEnum)
            {
                var values = global::System.Enum.GetValues(type);
                var result = new object[values.Length];
                values.CopyTo(result, 0);
                return result;
            }
            if (!typeof(Enum).IsAssignableFrom(type)) return null;
            return Enum.Constants(type);
        }

        /// <summary>
        /// Never null here, since every type has an assembly; Java returns null for classes of the
        /// bootstrap loader such as java.lang.String.
        /// </summary>
        public ClassLoader getClassLoader() { return ClassLoader.ForAssembly(type.Assembly); }
        public ClassLoader getClassLoader(ikvm.@internal.CallerID callerID) { return getClassLoader(); }

        // ---- resources: embedded resources of the type's assembly (or any loaded assembly), then files ----

        private string ResolveResourceName(string name)
        {
            if (name == null) throw new NullPointerException();
            if (name.StartsWith("/")) return name.Substring(1);
            string ns = type.Namespace;
            return string.IsNullOrEmpty(ns) ? name : ns.Replace('.', '/') + "/" + name;
        }

        public java.io.InputStream getResourceAsStream(string name)
        {
            var stream = ClassLoader.OpenResource(ResolveResourceName(name), type.Assembly);
            return stream == null ? null : new ikvm.io.InputStreamWrapper(stream);
        }

        public java.io.InputStream getResourceAsStream(string name, ikvm.@internal.CallerID callerID) { return getResourceAsStream(name); }

        public java.net.URL getResource(string name) { return ClassLoader.ResourceUrl(ResolveResourceName(name), type.Assembly); }

        public java.net.URL getResource(string name, ikvm.@internal.CallerID callerID) { return getResource(name); }

        // ---- reflection ----

        private const BindingFlags AllDeclared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        public java.lang.reflect.Method getDeclaredMethod(string name, params Class[] parameterTypes)
        {
            // A null name matches no method and gives NoSuchMethodException, both here and in
            // getMethod; Java throws NullPointerException.
            var m = FindMethod(type, name, parameterTypes, AllDeclared);
            if (m == null) throw new NoSuchMethodException(getName() + "." + name);
            return new java.lang.reflect.Method(m);
        }

        public java.lang.reflect.Method getDeclaredMethod(string name, Class[] parameterTypes, ikvm.@internal.CallerID callerID) { return getDeclaredMethod(name, parameterTypes); }

        public java.lang.reflect.Method getMethod(string name, params Class[] parameterTypes)
        {
            var m = FindMethod(type, name, parameterTypes, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            if (m == null && type.IsInterface)
                foreach (var i in type.GetInterfaces())
                    if ((m = FindMethod(i, name, parameterTypes, BindingFlags.Public | BindingFlags.Instance)) != null) break;
            if (m == null) throw new NoSuchMethodException(getName() + "." + name);
            return new java.lang.reflect.Method(m);
        }

        public java.lang.reflect.Method getMethod(string name, Class[] parameterTypes, ikvm.@internal.CallerID callerID) { return getMethod(name, parameterTypes); }

        public java.lang.reflect.Method[] getDeclaredMethods()
        {
            var list = new global::System.Collections.Generic.List<java.lang.reflect.Method>();
            foreach (var m in type.GetMethods(AllDeclared)) if (!m.IsSpecialName) list.Add(new java.lang.reflect.Method(m));
            return list.ToArray();
        }

        public java.lang.reflect.Method[] getMethods()
        {
            var list = new global::System.Collections.Generic.List<java.lang.reflect.Method>();
            foreach (var m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy)) if (!m.IsSpecialName) list.Add(new java.lang.reflect.Method(m));
            return list.ToArray();
        }

        public java.lang.reflect.Field getDeclaredField(string name)
        {
            // Type.GetField throws ArgumentNullException for a null name; Java's getDeclaredField
            // throws NullPointerException.
            var f = type.GetField(name, AllDeclared);
            if (f == null) throw new NoSuchFieldException(name);
            return new java.lang.reflect.Field(f);
        }

        public java.lang.reflect.Field[] getDeclaredFields()
        {
            return global::System.Array.ConvertAll(type.GetFields(AllDeclared), f => new java.lang.reflect.Field(f));
        }

        public java.lang.reflect.Constructor getDeclaredConstructor(params Class[] parameterTypes)
        {
            var c = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, ToTypes(parameterTypes), null);
            if (c == null) throw new NoSuchMethodException(getName() + ".<init>");
            return new java.lang.reflect.Constructor(c);
        }

        public java.lang.reflect.Constructor getConstructor(params Class[] parameterTypes)
        {
            var c = type.GetConstructor(BindingFlags.Public | BindingFlags.Instance, null, ToTypes(parameterTypes), null);
            if (c == null) throw new NoSuchMethodException(getName() + ".<init>");
            return new java.lang.reflect.Constructor(c);
        }

        internal static global::System.Type[] ToTypes(Class[] classes)
        {
            if (classes == null) return global::System.Type.EmptyTypes;
            return global::System.Array.ConvertAll(classes, c => c.type);
        }

        private static MethodInfo FindMethod(global::System.Type t, string name, Class[] parameterTypes, BindingFlags flags)
        {
            var types = ToTypes(parameterTypes);
            foreach (var m in t.GetMethods(flags))
            {
                if (m.Name != name) continue;
                var ps = m.GetParameters();
                if (ps.Length != types.Length) continue;
                bool match = true;
                for (int i = 0; i < ps.Length && match; i++) match = ps[i].ParameterType == types[i];
                if (match) return m;
            }
            return null;
        }

        // ---- annotations ----

        public object getAnnotation(Class annotationClass) { return AnnotationSupport.Find(type, annotationClass, true); }

        public bool isAnnotationPresent(Class annotationClass) { return getAnnotation(annotationClass) != null; }

        public object[] getAnnotations() { return AnnotationSupport.All(type, true); }

        public object[] getDeclaredAnnotations() { return AnnotationSupport.All(type, false); }

        public override string toString() { return (type.IsInterface ? "interface " : type.IsPrimitive ? "" : "class ") + getName(); }

        public override bool equals(object obj) { return ReferenceEquals(this, obj); }

        public override int hashCode() { return type.GetHashCode(); }
    }

    /// <summary>Finds the .NET attribute standing for a Java annotation on a member.</summary>
    internal static class AnnotationSupport
    {
        internal static object Find(MemberInfo member, Class annotationClass, bool inherit)
        {
            if (annotationClass == null) throw new NullPointerException();
            var wanted = annotationClass.type;
            string attributeName = null;
            var named = wanted.GetCustomAttribute<IKVM.Attributes.AnnotationAttributeAttribute>(false);
            if (named != null) attributeName = named.AttributeType.Replace('+', '.');
            foreach (var a in member.GetCustomAttributes(inherit))
            {
                var at = a.GetType();
                if (wanted.IsInstanceOfType(a)) return a;
                string full = (at.FullName ?? at.Name).Replace('+', '.');
                if (attributeName != null && full == attributeName) return a;
                if (full == (wanted.FullName ?? wanted.Name).Replace('+', '.') + "Attribute") return a;
            }
            return null;
        }

        internal static object[] All(MemberInfo member, bool inherit)
        {
            var list = new global::System.Collections.Generic.List<object>();
            foreach (var a in member.GetCustomAttributes(inherit))
                if (a is java.lang.annotation.Annotation) list.Add(a);
            return list.ToArray();
        }
    }
}
