// Stand-in for java.lang.Enum (Java class library): base of the Java-style enum classes (constants are static instances).
using global::System.Reflection;

namespace java.lang
{
    [global::System.Serializable]
    public abstract class Enum : Object, Comparable
    {
        private readonly string _name;
        private readonly int _ordinal;

        protected Enum(string name, int ordinal)
        {
            _name = name;
            _ordinal = ordinal;
        }

        public string name() { return _name; }

        public int ordinal() { return _ordinal; }

        public override string toString() { return _name; }

        public sealed override bool equals(object other) { return ReferenceEquals(this, other); }

        public sealed override int hashCode() { return base.hashCode(); }

        public int compareTo(object other)
        {
            var e = (Enum)other;
            if (getDeclaringClass() != e.getDeclaringClass()) throw new ClassCastException();
            return _ordinal - e._ordinal;
        }

        /// <summary>The enum class itself, also for constants that are subclasses of it.</summary>
        public Class getDeclaringClass()
        {
            var t = GetType();
            while (t.BaseType != null && t.BaseType != typeof(Enum)) t = t.BaseType;
            return Class.forType(t);
        }

        /// <summary>The constant of the enum class with the given name; IllegalArgumentException when there is none.</summary>
        public static object valueOf(Class enumType, string name)
        {
            if (name == null) throw new NullPointerException("Name is null");
            var t = ikvm.runtime.Util.getInstanceTypeFromClass(enumType);
            if (t.IsEnum)
            {
                // Java's valueOf matches only an exact constant name; System.Enum.Parse here also
                // takes a number such as 1 or comma-separated names, and returns a System.Enum
                // value.
                try { return global::System.Enum.Parse(t, name); }
                catch (global::System.ArgumentException) { throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name); }
            }
            foreach (var c in Constants(t))
                if (c is Enum e && e._name == name) return e;
            // Java writes this message with getCanonicalName, not getName.
            throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
        }

        /// <summary>The constants of an enum class, from its values() method or else its static fields.</summary>
        internal static object[] Constants(global::System.Type t)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            var values = t.GetMethod("values", BindingFlags.Public | BindingFlags.Static, null, global::System.Type.EmptyTypes, null);
            if (values != null && values.ReturnType.IsArray)
            {
                var arr = (global::System.Array)values.Invoke(null, null);
                var result = new object[arr.Length];
                arr.CopyTo(result, 0);
                return result;
            }
            var list = new global::System.Collections.Generic.List<Enum>();
            foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
            {
                if (t.IsAssignableFrom(f.FieldType) && f.GetValue(null) is Enum e && !list.Contains(e)) list.Add(e);
            }
            list.Sort((a, b) => a._ordinal - b._ordinal);
            return list.ToArray();
        }
    }
}
