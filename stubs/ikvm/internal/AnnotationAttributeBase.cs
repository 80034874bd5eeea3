// Stand-in for ikvm.internal.AnnotationAttributeBase (IKVM runtime): base of the .NET attributes that stand for Java annotations.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ikvm.@internal
{
    /// <summary>
    /// Holds annotation element values by name. They come from an encoded definition
    /// (setDefinition: { (byte)'@', "Lpkg/Type;", name1, value1, ... }) or from property setters
    /// (setValue). getValue decodes to the Java type the annotation interface's method returns
    /// (Class for 'c', enum constants for 'e', arrays for '[', nested annotations for '@') and falls
    /// back to the method's [AnnotationDefault].
    /// </summary>
    public abstract class AnnotationAttributeBase : Attribute, java.lang.annotation.Annotation
    {
        private readonly java.lang.Class annotationClass;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        protected AnnotationAttributeBase(java.lang.Class annotationClass)
        {
            this.annotationClass = annotationClass;
        }

        protected void setDefinition(object[] def)
        {
            if (def == null) return;
            // def[0] is the tag '@', def[1] the annotation's descriptor, then name/value pairs.
            for (int i = 2; i + 1 < def.Length; i += 2)
                values[(string)def[i]] = def[i + 1];
        }

        protected void setValue(string name, object value)
        {
            values[name] = value;
        }

        protected object getValue(string name)
        {
            var method = ElementMethod(name);
            Type expected = method?.ReturnType ?? typeof(object);
            object raw;
            if (!values.TryGetValue(name, out raw))
            {
                var def = method?.GetCustomAttribute<IKVM.Attributes.AnnotationDefaultAttribute>(false);
                // With no stored value and no default, this stub returns null. Java's annotation
                // proxy throws IncompleteAnnotationException in that case.
                if (def == null) return null;
                raw = def.Value;
            }
            return Decode(raw, expected);
        }

        protected bool getBooleanValue(string name) { var v = getValue(name); return v is bool b ? b : v is java.lang.Boolean jb && jb.booleanValue(); }
        protected byte getByteValue(string name) { return Convert.ToByte(Unbox(getValue(name))); }
        protected char getCharValue(string name) { return Convert.ToChar(Unbox(getValue(name))); }
        protected short getShortValue(string name) { return Convert.ToInt16(Unbox(getValue(name))); }
        protected int getIntValue(string name) { return Convert.ToInt32(Unbox(getValue(name))); }
        protected long getLongValue(string name) { return Convert.ToInt64(Unbox(getValue(name))); }
        protected float getFloatValue(string name) { return Convert.ToSingle(Unbox(getValue(name))); }
        protected double getDoubleValue(string name) { return Convert.ToDouble(Unbox(getValue(name))); }

        private static object Unbox(object v)
        {
            if (v == null) return 0;
            if (v is java.lang.Number n) return n.doubleValue();
            if (v is java.lang.Character c) return c.charValue();
            return v;
        }

        public java.lang.Class annotationType() { return annotationClass; }

        private MethodInfo ElementMethod(string name)
        {
            var t = ikvm.runtime.Util.getInstanceTypeFromClass(annotationClass);
            return t?.GetMethod(name, Type.EmptyTypes);
        }

        /// <summary>Turns an encoded annotation value into the Java value of the expected type.</summary>
        internal static object Decode(object raw, Type expected)
        {
            if (raw == null) return null;
            if (raw is object[] arr && arr.Length > 0 && arr[0] is byte tag)
            {
                switch ((char)tag)
                {
                    case 'c':
                        return ClassFromDescriptor((string)arr[1]);
                    case 'e':
                        {
                            var enumType = TypeFromDescriptor((string)arr[1]) ?? expected;
                            string constant = (string)arr[2];
                            if (enumType == null) return constant;
                            if (enumType.IsEnum) return Enum.Parse(enumType, constant);
                            return java.lang.Enum.valueOf(java.lang.Class.forType(enumType), constant);
                        }
                    case '[':
                        {
                            Type element = expected != null && expected.IsArray ? expected.GetElementType() : typeof(object);
                            var result = Array.CreateInstance(element, arr.Length - 1);
                            for (int i = 1; i < arr.Length; i++) result.SetValue(Decode(arr[i], element), i - 1);
                            return result;
                        }
                    // Java reflection returns an Annotation instance for a nested annotation
                    // member. This stub returns the encoded array instead.
                    case '@':
                        return arr; // nested annotations are kept in their encoded form
                    case '?':
                        throw new java.lang.TypeNotPresentException(arr.Length > 1 ? arr[1] as string : null);
                }
            }
            if (raw is Type t) return java.lang.Class.forType(t);
            if (raw is Type[] ts && expected == typeof(java.lang.Class[])) return Array.ConvertAll(ts, java.lang.Class.forType);
            if (raw is Enum e && expected != null && typeof(java.lang.Enum).IsAssignableFrom(expected))
                return java.lang.Enum.valueOf(java.lang.Class.forType(expected), e.ToString());
            if (raw is Array a && expected != null && expected.IsArray && !expected.IsInstanceOfType(raw))
            {
                var element = expected.GetElementType();
                var result = Array.CreateInstance(element, a.Length);
                for (int i = 0; i < a.Length; i++) result.SetValue(Decode(a.GetValue(i), element), i);
                return result;
            }
            return raw;
        }

        private static Type TypeFromDescriptor(string descriptor)
        {
            if (descriptor == null) return null;
            string d = descriptor;
            int comma = d.IndexOf(',');
            if (comma >= 0) d = d.Substring(0, comma) + ";";
            if (d.StartsWith("L") && d.EndsWith(";")) d = d.Substring(1, d.Length - 2);
            switch (d)
            {
                case "I": return typeof(int);
                case "J": return typeof(long);
                case "Z": return typeof(bool);
                case "B": return typeof(byte);
                case "C": return typeof(char);
                case "S": return typeof(short);
                case "F": return typeof(float);
                case "D": return typeof(double);
                case "V": return typeof(void);
            }
            return java.lang.Class.FindType(d.Replace('/', '.'));
        }

        private static java.lang.Class ClassFromDescriptor(string descriptor)
        {
            var t = TypeFromDescriptor(descriptor);
            if (t == null) throw new java.lang.TypeNotPresentException(descriptor);
            return java.lang.Class.forType(t);
        }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder("@").Append(annotationClass.getName()).Append('(');
            bool first = true;
            foreach (var kv in values)
            {
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(kv.Key).Append('=').Append(java.lang.String.valueOf(getValue(kv.Key)));
            }
            return sb.Append(')').ToString();
        }
    }
}
