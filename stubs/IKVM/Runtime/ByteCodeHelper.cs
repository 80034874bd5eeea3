// Stand-in for IKVM.Runtime.ByteCodeHelper (IKVM runtime): helpers the compiled bytecode calls (exception mapping, array copies, dynamic lookups).
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
        [Flags]
        public enum MapFlags
        {
            None = 0,
            NoRemapping = 1,
            Unused = 2,
        }

        /// <summary>
        /// The caught exception as T (mapped to its Java form first unless NoRemapping), or null when
        /// it is not a T, so the catch block rethrows it.
        /// </summary>
        public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
        {
            Exception mapped = (mode & MapFlags.NoRemapping) != 0 ? x : ikvm.runtime.Util.mapException(x);
            return mapped as T;
        }

        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            if (src == null || dest == null) throw new java.lang.NullPointerException();
            var s = src as Array;
            var d = dest as Array;
            if (s == null || d == null) throw new java.lang.ArrayStoreException();
            if (srcPos < 0 || destPos < 0 || length < 0 || srcPos + length > s.Length || destPos + length > d.Length)
                throw new java.lang.ArrayIndexOutOfBoundsException();
            try
            {
                // Array.Copy widens or boxes primitive elements, so copying an int[] into a long[]
                // or an object[] succeeds here. Java's System.arraycopy, whose rules IKVM follows,
                // throws ArrayStoreException when a primitive array is copied into an array of any
                // other element type.
                Array.Copy(s, srcPos, d, destPos, length);
            }
            catch (ArrayTypeMismatchException e) { throw new java.lang.ArrayStoreException(e.Message); }
            catch (InvalidCastException e) { throw new java.lang.ArrayStoreException(e.Message); }
        }

        public static void arraycopy_fast(Array src, int srcPos, Array dest, int destPos, int length)
        {
            arraycopy(src, srcPos, dest, destPos, length);
        }

        public static void arraycopy_primitive_1(Array src, int srcPos, Array dest, int destPos, int length) { arraycopy(src, srcPos, dest, destPos, length); }
        public static void arraycopy_primitive_2(Array src, int srcPos, Array dest, int destPos, int length) { arraycopy(src, srcPos, dest, destPos, length); }
        public static void arraycopy_primitive_4(Array src, int srcPos, Array dest, int destPos, int length) { arraycopy(src, srcPos, dest, destPos, length); }
        public static void arraycopy_primitive_8(Array src, int srcPos, Array dest, int destPos, int length) { arraycopy(src, srcPos, dest, destPos, length); }

        /// <summary>The class named by a Java class name, resolved when the code runs.</summary>
        public static java.lang.Class DynamicClassLiteral(string clazz, ikvm.@internal.CallerID callerId)
        {
            // Class.forName runs the class's static initialiser, which a Java class literal does
            // not do. callerId goes unused here, whereas IKVM resolves the name through the class
            // loader of the calling class.
            return java.lang.Class.forName(clazz);
        }

        /// <summary>Checks that the class can be instantiated (not abstract, not an interface).</summary>
        public static void DynamicNewCheckOnly(java.lang.Class clazz)
        {
            var t = ikvm.runtime.Util.getInstanceTypeFromClass(clazz);
            if (t.IsAbstract || t.IsInterface) throw new java.lang.InstantiationError(clazz.getName());
        }

        public static object DynamicCast(object obj, java.lang.Class clazz)
        {
            return clazz.cast(obj);
        }

        public static bool DynamicInstanceOf(object obj, java.lang.Class clazz)
        {
            return clazz.isInstance(obj);
        }

        /// <summary>
        /// A delegate of type T calling the member named by class, name and Java descriptor, found
        /// when first used. kind is the JVM reference kind: 5/7/9 instance method (receiver first),
        /// 6 static method, 8 constructor.
        /// </summary>
        public static T DynamicBinderMemberLookup<T>(int kind, string clazz, string name, string sig, ikvm.@internal.CallerID callerId) where T : class
        {
            var type = java.lang.Class.FindType(clazz);
            if (type == null) throw new java.lang.NoClassDefFoundError(clazz);
            var invoke = typeof(T).GetMethod("Invoke");
            var ps = invoke.GetParameters();
            var args = Array.ConvertAll(ps, p => Expression.Parameter(p.ParameterType, p.Name));
            var argTypes = DescriptorParameterTypes(sig);
            Expression body;
            if (kind == 8)
            {
                var ctor = FindConstructor(type, argTypes, args.Length);
                if (ctor == null) throw new java.lang.NoSuchMethodError(clazz + ".<init>" + sig);
                body = Expression.New(ctor, Convert(args, 0, ctor.GetParameters()));
            }
            else
            {
                bool isStatic = kind == 6;
                int offset = isStatic ? 0 : 1;
                var method = FindMethod(type, name, argTypes, args.Length - offset, isStatic);
                if (method == null) throw new java.lang.NoSuchMethodError(clazz + "." + name + sig);
                var callArgs = Convert(args, offset, method.GetParameters());
                // For a virtual method, the compiled call dispatches virtually for every instance
                // kind, so kind 7 (invokespecial) reaches an override here. The JVM would run
                // exactly the resolved class's method.
                body = isStatic ? Expression.Call(method, callArgs) : Expression.Call(Expression.Convert(args[0], type), method, callArgs);
            }
            if (invoke.ReturnType == typeof(void)) { if (body.Type != typeof(void)) body = Expression.Block(typeof(void), body); }
            else if (body.Type == typeof(void)) body = Expression.Block(body, Expression.Default(invoke.ReturnType));
            else if (body.Type != invoke.ReturnType) body = Expression.Convert(body, invoke.ReturnType);
            return Expression.Lambda<T>(body, args).Compile();
        }

        private static Expression[] Convert(ParameterExpression[] args, int offset, ParameterInfo[] target)
        {
            var result = new Expression[target.Length];
            for (int i = 0; i < target.Length; i++)
            {
                Expression a = args[i + offset];
                result[i] = a.Type == target[i].ParameterType ? a : Expression.Convert(a, target[i].ParameterType);
            }
            return result;
        }

        private static MethodInfo FindMethod(Type type, string name, Type[] argTypes, int count, bool isStatic)
        {
            var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.FlattenHierarchy;
            MethodInfo candidate = null;
            for (var t = type; t != null; t = t.BaseType)
                foreach (var m in t.GetMethods(flags | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.GetParameters().Length != count) continue;
                    if (Matches(m.GetParameters(), argTypes)) return m;
                    candidate = candidate ?? m;
                }
            if (candidate == null && type.IsInterface)
                foreach (var i in type.GetInterfaces())
                    foreach (var m in i.GetMethods())
                        if (m.Name == name && m.GetParameters().Length == count) return m;
            return candidate;
        }

        private static ConstructorInfo FindConstructor(Type type, Type[] argTypes, int count)
        {
            ConstructorInfo candidate = null;
            foreach (var c in type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (c.GetParameters().Length != count) continue;
                if (Matches(c.GetParameters(), argTypes)) return c;
                candidate = candidate ?? c;
            }
            return candidate;
        }

        private static bool Matches(ParameterInfo[] ps, Type[] argTypes)
        {
            if (argTypes == null || argTypes.Length != ps.Length) return false;
            for (int i = 0; i < ps.Length; i++)
                if (argTypes[i] != null && ps[i].ParameterType != argTypes[i]) return false;
            return true;
        }

        /// <summary>The parameter types of a descriptor such as "(Ljava.lang.String;I)V" (null where unknown).</summary>
        private static Type[] DescriptorParameterTypes(string sig)
        {
            if (sig == null || !sig.StartsWith("(")) return null;
            var list = new System.Collections.Generic.List<Type>();
            int i = 1;
            while (i < sig.Length && sig[i] != ')')
            {
                int dims = 0;
                while (sig[i] == '[') { dims++; i++; }
                Type t;
                char c = sig[i];
                if (c == 'L')
                {
                    int end = sig.IndexOf(';', i);
                    t = java.lang.Class.FindType(sig.Substring(i + 1, end - i - 1).Replace('/', '.'));
                    i = end + 1;
                }
                else
                {
                    switch (c)
                    {
                        case 'I': t = typeof(int); break;
                        case 'J': t = typeof(long); break;
                        case 'Z': t = typeof(bool); break;
                        case 'B': t = typeof(byte); break;
                        case 'C': t = typeof(char); break;
                        case 'S': t = typeof(short); break;
                        case 'F': t = typeof(float); break;
                        case 'D': t = typeof(double); break;
                        default: t = null; break;
                    }
                    i++;
                }
                for (int d = 0; d < dims && t != null; d++) t = t.MakeArrayType();
                list.Add(t);
            }
            return list.ToArray();
        }

        public static int f2i(float f) { return d2i(f); }
        public static long f2l(float f) { return d2l(f); }
        public static int d2i(double d)
        {
            if (double.IsNaN(d)) return 0;
            if (d >= int.MaxValue) return int.MaxValue;
            if (d <= int.MinValue) return int.MinValue;
            return (int)d;
        }
        public static long d2l(double d)
        {
            if (double.IsNaN(d)) return 0;
            if (d >= long.MaxValue) return long.MaxValue;
            if (d <= long.MinValue) return long.MinValue;
            return (long)d;
        }
    }
}
