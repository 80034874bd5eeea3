// Stand-in runtime for javax.xml.bind (JAXB runtime): text form of simple values (numbers, dates, base64, enums ...).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using javax.xml.bind.annotation;
using javax.xml.datatype;

namespace javax.xml.bind
{
    /// <summary>Prints and parses the values JAXB writes as element text or attribute values.</summary>
    internal static class LeafCodec
    {
        internal const string XS = "http://www.w3.org/2001/XMLSchema";
        internal const string XSI = "http://www.w3.org/2001/XMLSchema-instance";
        internal const string ClrPrefix = "urn:clr:";

        private static readonly ConcurrentDictionary<Type, Dictionary<object, string>> enumPrint = new ConcurrentDictionary<Type, Dictionary<object, string>>();
        private static readonly ConcurrentDictionary<Type, Dictionary<string, object>> enumParse = new ConcurrentDictionary<Type, Dictionary<string, object>>();

        private static readonly Dictionary<Type, string> xsNames = new Dictionary<Type, string>
        {
            { typeof(string), "string" }, { typeof(bool), "boolean" }, { typeof(int), "int" }, { typeof(long), "long" },
            { typeof(short), "short" }, { typeof(sbyte), "byte" }, { typeof(byte), "unsignedByte" }, { typeof(float), "float" },
            { typeof(double), "double" }, { typeof(decimal), "decimal" }, { typeof(byte[]), "base64Binary" },
            { typeof(ushort), "unsignedShort" }, { typeof(uint), "unsignedInt" }, { typeof(ulong), "unsignedLong" },
        };

        internal static bool IsJavaEnum(Type t)
        {
            return t != null && ((typeof(java.lang.Enum).IsAssignableFrom(t) && t != typeof(java.lang.Enum)) || IsEnumLike(t));
        }

        /// <summary>A sealed class of constants written as value() and read with fromValue(string), as xsd generates for enumerations.</summary>
        private static bool IsEnumLike(Type t)
        {
            return t.IsSealed && t.GetMethod("fromValue", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null) != null && t.GetMethod("value", Type.EmptyTypes) != null;
        }

        internal static bool IsEnumType(Type t)
        {
            return t != null && (t.IsEnum || IsJavaEnum(t));
        }

        internal static bool IsLeaf(Type t)
        {
            if (t == null) return false;
            if (t == typeof(string) || t.IsPrimitive || t == typeof(decimal) || t == typeof(byte[]) || t == typeof(DateTime) || t == typeof(DateTimeOffset)) return true;
            if (IsEnumType(t)) return true;
            if (typeof(java.util.Calendar).IsAssignableFrom(t) || typeof(java.util.Date).IsAssignableFrom(t)) return true;
            if (typeof(XMLGregorianCalendar).IsAssignableFrom(t)) return true;
            if (t == typeof(global::javax.xml.@namespace.QName)) return true;
            string ns = t.Namespace ?? "";
            if (ns == "java.lang" && (typeof(java.lang.Number).IsAssignableFrom(t) || t == typeof(java.lang.Boolean) || t == typeof(java.lang.Character))) return true;
            if (ns == "java.math" && (t.Name == "BigInteger" || t.Name == "BigDecimal")) return true;
            return false;
        }

        /// <summary>The xsi:type name written for a value of type t held by an untyped property.</summary>
        internal static XName XsiName(Type t)
        {
            string xs;
            if (xsNames.TryGetValue(t, out xs)) return new XName(XS, xs);
            // Any type not in the table gets a name in a urn:clr: namespace built from its CLR
            // namespace. This includes the java.lang wrappers: a java.lang.Integer held in an
            // Object slot is named here by ClrName, where the JAXB runtime would write xs:int.
            return ClrName(t);
        }

        internal static XName ClrName(Type t)
        {
            string full = t.FullName ?? t.Name;
            string ns = t.Namespace ?? "";
            string local = ns.Length > 0 && full.StartsWith(ns + ".") ? full.Substring(ns.Length + 1) : full;
            return new XName(ClrPrefix + ns, local.Replace('+', '.'));
        }

        /// <summary>The type an xsi:type name stands for (schema built-ins and the urn:clr: form).</summary>
        internal static Type TypeOfXsi(XName n)
        {
            if (n.Ns == XS)
            {
                switch (n.Local)
                {
                    case "string": case "anyURI": case "token": case "normalizedString": case "ID": case "IDREF": case "NCName": case "Name": case "language": return typeof(string);
                    case "boolean": return typeof(bool);
                    case "int": return typeof(int);
                    case "long": return typeof(long);
                    case "short": return typeof(short);
                    case "byte": return typeof(sbyte);
                    case "unsignedByte": return typeof(byte);
                    case "unsignedShort": return typeof(ushort);
                    case "unsignedInt": return typeof(uint);
                    case "unsignedLong": return typeof(ulong);
                    case "float": return typeof(float);
                    case "double": return typeof(double);
                    case "decimal": return TypeNames.FindType("java.math.BigDecimal") ?? typeof(decimal);
                    case "integer": return TypeNames.FindType("java.math.BigInteger") ?? typeof(long);
                    case "base64Binary": case "hexBinary": return typeof(byte[]);
                    case "dateTime": case "date": case "time": case "gYear": case "gYearMonth": case "gMonth": case "gMonthDay": case "gDay": return typeof(XMLGregorianCalendar);
                    case "QName": return typeof(global::javax.xml.@namespace.QName);
                    case "anyType": return typeof(object);
                }
                return typeof(string);
            }
            if (n.Ns.StartsWith(ClrPrefix))
            {
                string ns = n.Ns.Substring(ClrPrefix.Length);
                string full = ns.Length > 0 ? ns + "." + n.Local : n.Local;
                Type t = TypeNames.FindType(full);
                if (t == null)
                {
                    // nested types: replace the dots after the namespace one by one from the right
                    string local = n.Local;
                    int dot;
                    while (t == null && (dot = local.LastIndexOf('.')) > 0)
                    {
                        local = local.Substring(0, dot) + "+" + local.Substring(dot + 1);
                        t = TypeNames.FindType(ns.Length > 0 ? ns + "." + local : local);
                    }
                }
                return t;
            }
            return null;
        }

        // ---------------------------------------------------------------- printing

        internal static string Print(object v, string schemaType)
        {
            if (v == null) return null;
            if (v is string s) return s;
            if (v is bool b) return b ? "true" : "false";
            if (v is byte[] bytes)
            {
                if (schemaType == "hexBinary") return DatatypeConverter.printHexBinary(bytes);
                return Convert.ToBase64String(bytes);
            }
            if (v is float f) return PrintDouble(f, true);
            if (v is double d) return PrintDouble(d, false);
            if (v is decimal m) return m.ToString(CultureInfo.InvariantCulture);
            if (v is IFormattable && v.GetType().IsPrimitive) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            if (v is char c) return c.ToString();
            if (v is DateTime dt) return System.Xml.XmlConvert.ToString(dt, System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
            if (v is DateTimeOffset dto) return System.Xml.XmlConvert.ToString(dto);
            if (v is XMLGregorianCalendar x) return x.toXMLFormat();
            if (v is java.util.Calendar cal)
            {
                var xc = XMLGregorianCalendar.FromCalendar(cal);
                return Narrow(xc, schemaType).toXMLFormat();
            }
            if (v is java.util.Date date)
            {
                var xc = XMLGregorianCalendar.FromMillis(date.getTime(), int.MinValue);
                return Narrow(xc, schemaType).toXMLFormat();
            }
            // This stub writes only the local part of a QName, with no prefix and no namespace
            // declaration. The JAXB runtime writes prefix:local and declares the prefix.
            if (v is global::javax.xml.@namespace.QName q) return q.getLocalPart();
            Type t = v.GetType();
            if (t.IsEnum) return PrintEnum(v);
            if (IsJavaEnum(t)) return PrintEnum(v);
            if (t.Namespace == "java.math")
            {
                MethodInfo plain = t.GetMethod("toPlainString", Type.EmptyTypes);
                if (plain != null) return (string)plain.Invoke(v, null);
            }
            return v.ToString();
        }

        private static XMLGregorianCalendar Narrow(XMLGregorianCalendar x, string schemaType)
        {
            if (schemaType == "date") return x.WithoutTime();
            if (schemaType == "time") return x.WithoutDate();
            return x;
        }

        private static string PrintDouble(double d, bool single)
        {
            if (double.IsPositiveInfinity(d)) return "INF";
            if (double.IsNegativeInfinity(d)) return "-INF";
            if (double.IsNaN(d)) return "NaN";
            // The "R" format gives .NET text, which differs from the Java runtime: 1.0 prints as
            // "1", and 1e20 prints as "1E+20". The JAXB runtime prints through String.valueOf and
            // writes "1.0" and "1.0E20".
            return single ? ((float)d).ToString("R", CultureInfo.InvariantCulture) : d.ToString("R", CultureInfo.InvariantCulture);
        }

        private static string PrintEnum(object v)
        {
            Dictionary<object, string> map = enumPrint.GetOrAdd(v.GetType().IsEnum || !IsJavaEnum(v.GetType()) ? v.GetType() : EnumClass(v.GetType()), BuildEnumPrint);
            string s;
            if (map.TryGetValue(v, out s)) return s;
            if (v is java.lang.Enum je) return je.name();
            return v.ToString();
        }

        private static Type EnumClass(Type t)
        {
            if (!typeof(java.lang.Enum).IsAssignableFrom(t)) return t;
            while (t.BaseType != null && t.BaseType != typeof(java.lang.Enum)) t = t.BaseType;
            return t;
        }

        private static Dictionary<object, string> BuildEnumPrint(Type t)
        {
            var map = new Dictionary<object, string>();
            foreach (var kv in EnumConstants(t)) if (kv.Value != null && !map.ContainsKey(kv.Value)) map[kv.Value] = kv.Key;
            return map;
        }

        /// <summary>(XML text, constant) pairs of an enum: XmlEnumValue on the constant's field, else value(), else name().</summary>
        private static List<KeyValuePair<string, object>> EnumConstants(Type t)
        {
            var list = new List<KeyValuePair<string, object>>();
            if (t.IsEnum)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var ev = JaxbModel.Attr<XmlEnumValueAttribute>(f);
                    list.Add(new KeyValuePair<string, object>(ev != null && ev.value != null ? ev.value : f.Name, f.GetValue(null)));
                }
                return list;
            }
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            var fromField = new Dictionary<object, string>();
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
            {
                if (!t.IsAssignableFrom(f.FieldType)) continue;
                object c = f.GetValue(null);
                if (c == null) continue;
                var ev = JaxbModel.Attr<XmlEnumValueAttribute>(f);
                if (ev != null && ev.value != null && !fromField.ContainsKey(c)) fromField[c] = ev.value;
            }
            var constants = new List<object>();
            MethodInfo values = t.GetMethod("values", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (values != null)
            {
                var arr = values.Invoke(null, null) as Array;
                if (arr != null) foreach (object o in arr) constants.Add(o);
            }
            if (constants.Count == 0)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                {
                    if (!t.IsAssignableFrom(f.FieldType)) continue;
                    object c = f.GetValue(null);
                    if (c != null && !constants.Contains(c)) constants.Add(c);
                }
            }
            MethodInfo valueMethod = t.GetMethod("value", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (valueMethod != null && valueMethod.ReturnType != typeof(string)) valueMethod = null;
            foreach (object c in constants)
            {
                string text;
                if (!fromField.TryGetValue(c, out text))
                {
                    if (valueMethod != null) text = valueMethod.Invoke(c, null) as string;
                    if (text == null && c is java.lang.Enum je) text = je.name();
                    if (text == null) text = c.ToString();
                }
                list.Add(new KeyValuePair<string, object>(text, c));
            }
            return list;
        }

        // ---------------------------------------------------------------- parsing

        internal static object Parse(string text, Type t, string schemaType)
        {
            if (t == typeof(string) || t == typeof(object)) return text;
            if (text == null) return null;
            string s = text.Trim();
            try
            {
                if (t == typeof(bool)) return s == "true" || s == "1";
                if (t == typeof(byte[]))
                {
                    if (schemaType == "hexBinary") return DatatypeConverter.parseHexBinary(s);
                    return Convert.FromBase64String(RemoveWhitespace(s));
                }
                if (t == typeof(int)) return int.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(long)) return long.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(short)) return short.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(sbyte)) return sbyte.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(byte)) return byte.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(ushort)) return ushort.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(uint)) return uint.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(ulong)) return ulong.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(float)) return (float)ParseDouble(s);
                if (t == typeof(double)) return ParseDouble(s);
                if (t == typeof(decimal)) return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                if (t == typeof(char)) return s.Length > 0 ? s[0] : '\0';
                if (t == typeof(DateTime)) return System.Xml.XmlConvert.ToDateTime(s, System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
                if (t == typeof(DateTimeOffset)) return System.Xml.XmlConvert.ToDateTimeOffset(s);
                if (typeof(XMLGregorianCalendar).IsAssignableFrom(t)) return XMLGregorianCalendar.Parse(s);
                if (typeof(java.util.Calendar).IsAssignableFrom(t)) return XMLGregorianCalendar.Parse(s).toGregorianCalendar();
                if (typeof(java.util.Date).IsAssignableFrom(t)) return new java.util.Date(XMLGregorianCalendar.Parse(s).ToMillis());
                // The whole trimmed text becomes the local part, with no namespace, so "p:x" stays
                // "p:x". The JAXB runtime splits off the prefix and resolves it against the
                // namespaces in scope.
                if (t == typeof(global::javax.xml.@namespace.QName)) return new global::javax.xml.@namespace.QName(s);
                if (t.IsEnum || IsJavaEnum(t)) return ParseEnum(t, s);
                if (t == typeof(java.lang.Character)) return java.lang.Character.valueOf(s.Length > 0 ? s[0] : '\0');
                // java.lang wrappers (valueOf(String)) and java.math numbers (String constructor)
                MethodInfo valueOf = t.GetMethod("valueOf", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
                if (valueOf != null && t.IsAssignableFrom(valueOf.ReturnType)) return valueOf.Invoke(null, new object[] { s });
                ConstructorInfo ctor = t.GetConstructor(new[] { typeof(string) });
                if (ctor != null) return ctor.Invoke(new object[] { s });
            }
            catch (TargetInvocationException e)
            {
                throw new UnmarshalException("cannot read \"" + s + "\" as " + t.FullName, e.InnerException ?? e);
            }
            catch (FormatException e)
            {
                throw new UnmarshalException("cannot read \"" + s + "\" as " + t.FullName, e);
            }
            catch (OverflowException e)
            {
                throw new UnmarshalException("cannot read \"" + s + "\" as " + t.FullName, e);
            }
            throw new UnmarshalException("no text form known for " + t.FullName);
        }

        private static double ParseDouble(string s)
        {
            if (s == "INF") return double.PositiveInfinity;
            if (s == "-INF") return double.NegativeInfinity;
            if (s == "NaN") return double.NaN;
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static string RemoveWhitespace(string s)
        {
            var sb = new System.Text.StringBuilder(s.Length);
            foreach (char c in s) if (!char.IsWhiteSpace(c)) sb.Append(c);
            return sb.ToString();
        }

        private static object ParseEnum(Type t, string s)
        {
            Type key = t.IsEnum ? t : EnumClass(t);
            var map = enumParse.GetOrAdd(key, k =>
            {
                var d = new Dictionary<string, object>();
                foreach (var kv in EnumConstants(k)) if (kv.Key != null && !d.ContainsKey(kv.Key)) d[kv.Key] = kv.Value;
                return d;
            });
            object v;
            if (map.TryGetValue(s, out v)) return v;
            // constant names are accepted too
            foreach (object c in map.Values)
            {
                if (c is java.lang.Enum je && je.name() == s) return c;
                if (c is Enum && c.ToString() == s) return c;
            }
            throw new UnmarshalException("\"" + s + "\" is not a value of " + t.FullName);
        }
    }
}
