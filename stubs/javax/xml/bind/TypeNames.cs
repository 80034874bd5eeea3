// Stand-in helper for javax.xml.bind (JAXB runtime): maps Java type descriptors and generic signatures to .NET types.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace javax.xml.bind
{
    /// <summary>Java names, descriptors and IKVM generic signatures to .NET types.</summary>
    internal static class TypeNames
    {
        /// <summary>
        /// FindType keeps its results in a process-wide cache keyed by the name as asked, and it
        /// stores only names that resolve. A name that finds no type is searched again through
        /// every loaded assembly on each call.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Type> cache = new ConcurrentDictionary<string, Type>();

        /// <summary>"Lbe/x/Y, assembly...;" or "Lbe/x/Y;" to "be.x.Y".</summary>
        internal static string DescriptorToClrName(string desc)
        {
            if (string.IsNullOrEmpty(desc)) return null;
            string s = desc;
            if (s.StartsWith("L")) s = s.Substring(1);
            if (s.EndsWith(";")) s = s.Substring(0, s.Length - 1);
            int comma = s.IndexOf(',');
            if (comma >= 0) s = s.Substring(0, comma);
            return s.Trim().Replace('/', '.').Replace('$', '+');
        }

        internal static Type FromDescriptor(string desc)
        {
            return FindType(DescriptorToClrName(desc));
        }

        /// <summary>Finds a type by its Java or .NET full name among the loaded assemblies.</summary>
        internal static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            switch (name)
            {
                case "java.lang.String": return typeof(string);
                case "java.lang.Object": return typeof(object);
                case "boolean": return typeof(bool);
                case "int": return typeof(int);
                case "long": return typeof(long);
                case "short": return typeof(short);
                case "byte": return typeof(sbyte);
                case "char": return typeof(char);
                case "float": return typeof(float);
                case "double": return typeof(double);
            }
            Type found;
            if (cache.TryGetValue(name, out found)) return found;
            found = Search(name);
            if (found == null && name.Contains("."))
            {
                // Nested classes may be written with '.' instead of '+'.
                int dot = name.LastIndexOf('.');
                string nested = name.Substring(0, dot) + "+" + name.Substring(dot + 1);
                found = Search(nested);
            }
            if (found != null) cache[name] = found;
            return found;
        }

        private static Type Search(string name)
        {
            Type t = Type.GetType(name, false);
            if (t != null) return t;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    t = asm.GetType(name, false);
                    if (t != null) return t;
                }
                catch (Exception) { }
            }
            return null;
        }

        /// <summary>The IKVM Signature attribute text on a member or type, if any.</summary>
        internal static string SignatureOf(MemberInfo member)
        {
            if (member == null) return null;
            try
            {
                foreach (CustomAttributeData d in member.GetCustomAttributesData())
                {
                    if (d.AttributeType.Name == "SignatureAttribute" && d.ConstructorArguments.Count == 1)
                        return d.ConstructorArguments[0].Value as string;
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Type arguments of the (first) generic type in a field or method signature, e.g.
        /// "Ljava/util/List&lt;Lbe/x/Y;&gt;;" gives [be.x.Y]; "()Ljava/util/List&lt;[B&gt;;" gives [byte[]].
        /// </summary>
        internal static Type[] TypeArguments(string signature)
        {
            if (string.IsNullOrEmpty(signature)) return new Type[0];
            string s = signature;
            int close = s.LastIndexOf(')');
            if (s.StartsWith("(") && close >= 0) s = s.Substring(close + 1);
            int lt = s.IndexOf('<');
            if (lt < 0) return new Type[0];
            var result = new List<Type>();
            int pos = lt + 1;
            while (pos < s.Length && s[pos] != '>')
            {
                int start = pos;
                Type t = ParseOne(s, ref pos);
                result.Add(t);
                if (pos == start) break;
            }
            return result.ToArray();
        }

        /// <summary>Parses one Java type signature at pos (L...;, [X, primitive, *, +X, -X, T...;).</summary>
        private static Type ParseOne(string s, ref int pos)
        {
            if (pos >= s.Length) return typeof(object);
            char c = s[pos];
            switch (c)
            {
                case '*': pos++; return typeof(object);
                case '+': case '-': pos++; return ParseOne(s, ref pos);
                case '[':
                    {
                        pos++;
                        Type el = ParseOne(s, ref pos);
                        return (el ?? typeof(object)).MakeArrayType();
                    }
                case 'T':
                    {
                        int end = s.IndexOf(';', pos);
                        pos = end < 0 ? s.Length : end + 1;
                        return typeof(object);
                    }
                case 'L':
                    {
                        int i = pos + 1;
                        var name = new System.Text.StringBuilder();
                        while (i < s.Length && s[i] != ';' && s[i] != '<') name.Append(s[i++]);
                        if (i < s.Length && s[i] == '<')
                        {
                            // skip nested generic arguments
                            int depth = 0;
                            for (; i < s.Length; i++)
                            {
                                if (s[i] == '<') depth++;
                                else if (s[i] == '>') { depth--; if (depth == 0) { i++; break; } }
                            }
                        }
                        // inner class suffix after generics (".Inner")
                        while (i < s.Length && s[i] != ';') name.Append(s[i++] == '.' ? '$' : s[i - 1]);
                        pos = i < s.Length ? i + 1 : s.Length;
                        return FindType(name.ToString().Replace('/', '.').Replace('$', '+')) ?? typeof(object);
                    }
                case 'B': pos++; return typeof(byte);
                case 'Z': pos++; return typeof(bool);
                case 'I': pos++; return typeof(int);
                case 'J': pos++; return typeof(long);
                case 'S': pos++; return typeof(short);
                case 'C': pos++; return typeof(char);
                case 'F': pos++; return typeof(float);
                case 'D': pos++; return typeof(double);
                default: pos++; return typeof(object);
            }
        }
    }
}
