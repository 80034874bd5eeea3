// Stand-in support for the javax.xml.bind.annotation attributes (JAXB API): decodes the IKVM-encoded annotation data they carry.
using System;
using System.Collections.Generic;

namespace javax.xml.bind.annotation
{
    /// <summary>
    /// Common base of the JAXB annotation attributes. The values are kept by their Java element
    /// name ("name", "namespace", "propOrder" ...), whether they arrive as IKVM-encoded object[]
    /// (tag 64 '@' annotation, 91 '[' array, 101 'e' enum constant, 99 'c' class) or as C# named
    /// arguments.
    /// </summary>
    public abstract class JaxbAnnotationAttribute : Attribute
    {
        /// <summary>
        /// A class literal is decoded to a ClassRef that resolves its descriptor only when first
        /// read, and it keeps that result even when the result is null. A nested annotation becomes
        /// an instance of this assembly's type named by the descriptor plus "Attribute" if that
        /// type derives from JaxbAnnotationAttribute. Otherwise it becomes a plain dictionary of
        /// its decoded name/value pairs, which GetAnnotations then leaves out.
        /// </summary>
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        protected JaxbAnnotationAttribute() { }

        protected JaxbAnnotationAttribute(object[] definition)
        {
            AnnotationDecoder.DecodeInto(definition, Values);
        }

        internal void Set(string key, object value) { Values[key] = value; }

        internal object Get(string key)
        {
            object v;
            return Values.TryGetValue(key, out v) ? v : null;
        }

        internal string GetString(string key, string dflt = null)
        {
            object v = Get(key);
            return v == null ? dflt : v.ToString();
        }

        internal bool GetBool(string key, bool dflt = false)
        {
            object v = Get(key);
            if (v is bool b) return b;
            if (v == null) return dflt;
            return string.Equals(v.ToString(), "true", StringComparison.OrdinalIgnoreCase);
        }

        internal Type GetClass(string key)
        {
            object v = Get(key);
            if (v is Type t) return t;
            if (v is AnnotationDecoder.ClassRef r) return r.Resolve();
            return null;
        }

        internal string[] GetStrings(string key)
        {
            object v = Get(key);
            if (v == null) return null;
            if (v is string[] sa) return sa;
            if (v is string s) return new[] { s };
            if (v is object[] oa)
            {
                var list = new string[oa.Length];
                for (int i = 0; i < oa.Length; i++) list[i] = oa[i] == null ? null : oa[i].ToString();
                return list;
            }
            return null;
        }

        internal Type[] GetTypes(string key)
        {
            object v = Get(key);
            if (v == null) return new Type[0];
            if (v is Type[] ta) return ta;
            if (v is Type t) return new[] { t };
            if (v is AnnotationDecoder.ClassRef r) return new[] { r.Resolve() };
            var result = new List<Type>();
            if (v is object[] oa)
                foreach (object o in oa)
                {
                    if (o is Type t2) result.Add(t2);
                    else if (o is AnnotationDecoder.ClassRef r2) { var rt = r2.Resolve(); if (rt != null) result.Add(rt); }
                }
            return result.ToArray();
        }

        internal T[] GetAnnotations<T>(string key) where T : class
        {
            object v = Get(key);
            if (v is T one) return new[] { one };
            var result = new List<T>();
            if (v is object[] oa)
                foreach (object o in oa) if (o is T t) result.Add(t);
            if (v is T[] ta) return ta;
            return result.ToArray();
        }

        /// <summary>JAXB's "##default" marker means "derive it"; it and null both count as unset.</summary>
        internal static bool IsDefault(string s) { return s == null || s == "##default"; }
    }

    /// <summary>Decodes IKVM's object[] form of an annotation.</summary>
    internal static class AnnotationDecoder
    {
        internal sealed class ClassRef
        {
            internal readonly string Descriptor;
            private Type resolved;
            private bool done;
            internal ClassRef(string d) { Descriptor = d; }
            internal Type Resolve()
            {
                if (!done) { resolved = TypeNames.FromDescriptor(Descriptor); done = true; }
                return resolved;
            }
        }

        internal static void DecodeInto(object[] def, Dictionary<string, object> values)
        {
            if (def == null || def.Length < 2) return;
            // def[0] = (byte)64, def[1] = "Ldescriptor;", then name/value pairs.
            for (int i = 2; i + 1 < def.Length; i += 2)
            {
                string key = def[i] as string;
                if (key == null) continue;
                values[key] = DecodeValue(def[i + 1]);
            }
        }

        internal static object DecodeValue(object v)
        {
            object[] arr = v as object[];
            if (arr == null || arr.Length == 0 || !(arr[0] is byte)) return v;
            byte tag = (byte)arr[0];
            switch (tag)
            {
                case 91: // '[' array
                    {
                        var items = new object[arr.Length - 1];
                        for (int i = 1; i < arr.Length; i++) items[i - 1] = DecodeValue(arr[i]);
                        bool allStrings = true;
                        foreach (object o in items) if (!(o is string)) { allStrings = false; break; }
                        if (allStrings)
                        {
                            var s = new string[items.Length];
                            for (int i = 0; i < items.Length; i++) s[i] = (string)items[i];
                            return s;
                        }
                        return items;
                    }
                case 101: // 'e' enum constant: [101, "Ltype;", "NAME"]
                    return arr.Length > 2 ? arr[2] : null;
                case 99: // 'c' class literal: [99, "Ltype, assembly;"]
                    return arr.Length > 1 ? new ClassRef(arr[1] as string) : null;
                case 64: // '@' nested annotation
                    return CreateNested(arr);
                default:
                    return v;
            }
        }

        private static object CreateNested(object[] arr)
        {
            string desc = arr.Length > 1 ? arr[1] as string : null;
            string name = TypeNames.DescriptorToClrName(desc);
            if (name != null)
            {
                Type t = typeof(AnnotationDecoder).Assembly.GetType(name + "Attribute");
                if (t != null && typeof(JaxbAnnotationAttribute).IsAssignableFrom(t))
                    return Activator.CreateInstance(t, new object[] { arr });
            }
            var d = new Dictionary<string, object>();
            DecodeInto(arr, d);
            return d;
        }
    }
}
