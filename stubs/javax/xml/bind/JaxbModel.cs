// Stand-in runtime for javax.xml.bind (JAXB runtime): reads the JAXB annotation attributes of a class into a binding model.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace javax.xml.bind
{
    /// <summary>An XML qualified name as a value key.</summary>
    internal struct XName : IEquatable<XName>
    {
        internal readonly string Ns;
        internal readonly string Local;
        internal XName(string ns, string local) { Ns = ns ?? ""; Local = local ?? ""; }
        public bool Equals(XName o) { return o.Ns == Ns && o.Local == Local; }
        public override bool Equals(object o) { return o is XName x && Equals(x); }
        public override int GetHashCode() { return Ns.GetHashCode() * 31 + Local.GetHashCode(); }
        public override string ToString() { return Ns.Length == 0 ? Local : "{" + Ns + "}" + Local; }
        internal static XName Of(global::javax.xml.@namespace.QName q) { return new XName(q.getNamespaceURI(), q.getLocalPart()); }
        internal global::javax.xml.@namespace.QName ToQName() { return new global::javax.xml.@namespace.QName(Ns, Local); }
    }

    internal enum PropKind { Element, Attribute, Value, Elements, ElementRefs, Any, AnyAttribute }

    /// <summary>One alternative of an XmlElements / XmlElementRefs choice.</summary>
    internal sealed class Choice
    {
        internal XName Name;
        internal Type Type;                 // bound type (null: from the element declaration)
        internal bool IsJaxbElement;        // item is a JAXBElement carrying Name
    }

    /// <summary>One bound property (field or getter/setter pair) of a class.</summary>
    internal sealed class PropModel
    {
        internal string JavaName;
        internal PropKind Kind;
        internal XName Name;
        internal Type DeclaredType;     // type of the field / property
        internal bool IsCollection;
        internal Type ItemType;         // element type for collections, else DeclaredType
        internal bool Nillable;
        internal bool Required;
        internal bool Lax;
        internal bool IsList;           // XmlList: space separated values in one element
        internal string SchemaType;     // e.g. "date", "dateTime", "hexBinary"
        internal XmlAdapter Adapter;
        internal Type AdapterValueType;
        internal List<Choice> Choices;
        internal Type DeclaringClass;
        internal Func<object, object> Getter;
        internal Action<object, object> Setter;
        internal int Order;
        internal bool FromField;
    }

    /// <summary>The binding of one class.</summary>
    internal sealed class ClassModel
    {
        internal Type Type;
        internal bool IsRoot;
        internal XName RootName;
        internal XName TypeName;
        internal bool AnonymousType;
        internal readonly List<PropModel> Attributes = new List<PropModel>();
        internal readonly List<PropModel> Elements = new List<PropModel>();
        internal PropModel Value;
        internal PropModel AnyAttribute;
        internal PropModel AnyElement;
        internal Type[] SeeAlso = new Type[0];
        private Dictionary<XName, KeyValuePair<PropModel, Choice>> byName;
        private Dictionary<string, KeyValuePair<PropModel, Choice>> byLocal;
        private Dictionary<XName, PropModel> attrByName;

        internal bool TryFindElement(XName name, out PropModel prop, out Choice choice)
        {
            BuildIndex();
            KeyValuePair<PropModel, Choice> hit;
            // The fallback to the local name lets an element from another namespace still match a
            // property. JAXB's unmarshaller matches on the full qualified name and reports other
            // elements as unexpected.
            if (byName.TryGetValue(name, out hit) || byLocal.TryGetValue(name.Local, out hit))
            {
                prop = hit.Key; choice = hit.Value; return true;
            }
            prop = null; choice = null;
            return false;
        }

        internal PropModel FindAttribute(XName name)
        {
            BuildIndex();
            PropModel p;
            if (attrByName.TryGetValue(name, out p)) return p;
            // An unqualified attribute also matches a property by local name alone, which JAXB
            // does not do.
            foreach (var a in Attributes) if (a.Name.Local == name.Local && name.Ns.Length == 0) return a;
            return null;
        }

        private void BuildIndex()
        {
            if (byName != null) return;
            var n = new Dictionary<XName, KeyValuePair<PropModel, Choice>>();
            var l = new Dictionary<string, KeyValuePair<PropModel, Choice>>();
            foreach (var p in Elements)
            {
                if (p.Kind == PropKind.Element)
                {
                    Add(n, l, p.Name, p, null);
                }
                else if (p.Choices != null)
                {
                    foreach (var c in p.Choices) Add(n, l, c.Name, p, c);
                }
            }
            var a = new Dictionary<XName, PropModel>();
            foreach (var p in Attributes) if (!a.ContainsKey(p.Name)) a[p.Name] = p;
            attrByName = a;
            byLocal = l;
            byName = n;
        }

        private static void Add(Dictionary<XName, KeyValuePair<PropModel, Choice>> n, Dictionary<string, KeyValuePair<PropModel, Choice>> l, XName name, PropModel p, Choice c)
        {
            var kv = new KeyValuePair<PropModel, Choice>(p, c);
            if (!n.ContainsKey(name)) n[name] = kv;
            if (!l.ContainsKey(name.Local)) l[name.Local] = kv;
        }
    }

    /// <summary>A global or scoped element declared by an XmlRegistry (ObjectFactory) method.</summary>
    internal sealed class ElementDecl
    {
        internal XName Name;
        internal Type ValueType;
        internal Type Scope;           // null: global
        internal MethodInfo Method;
        internal Type Factory;

        /// <summary>Builds the JAXBElement through the registry method, so the element keeps its declared form.</summary>
        internal JAXBElement Create(object value)
        {
            try
            {
                object factory = Activator.CreateInstance(Factory, true);
                object r = Method.Invoke(factory, new[] { value });
                if (r is JAXBElement je) return je;
            }
            catch (Exception) { }
            return new JAXBElement(Name.ToQName(), java.lang.Class.forType(ValueType), Scope == null ? null : java.lang.Class.forType(Scope), value);
        }
    }

    internal static class JaxbModel
    {
        private static readonly ConcurrentDictionary<Type, ClassModel> models = new ConcurrentDictionary<Type, ClassModel>();
        private static readonly ConcurrentDictionary<Type, List<ElementDecl>> registryDecls = new ConcurrentDictionary<Type, List<ElementDecl>>();
        private static readonly ConcurrentDictionary<string, Type> registryOfNamespace = new ConcurrentDictionary<string, Type>();

        internal const BindingFlags InstanceAll = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static T Attr<T>(MemberInfo m) where T : Attribute
        {
            if (m == null) return null;
            try { return (T)m.GetCustomAttributes(typeof(T), false).FirstOrDefault(); }
            catch (Exception) { return null; }
        }

        internal static bool Has<T>(MemberInfo m) where T : Attribute { return Attr<T>(m) != null; }

        /// <summary>Java bean name of a property: getFooBar -> fooBar, URL stays URL.</summary>
        internal static string Decapitalize(string s)
        {
            if (string.IsNullOrEmpty(s)) return s;
            if (s.Length > 1 && char.IsUpper(s[0]) && char.IsUpper(s[1])) return s;
            return char.ToLowerInvariant(s[0]) + s.Substring(1);
        }

        internal static string SimpleName(Type t)
        {
            string n = t.Name;
            int tick = n.IndexOf('`');
            return tick >= 0 ? n.Substring(0, tick) : n;
        }

        /// <summary>True for the classes a JAXB model is built for (not leaves, DOM, collections).</summary>
        internal static bool IsComplex(Type t)
        {
            if (t == null || t == typeof(object) || t.IsPrimitive || t.IsArray || t.IsEnum || t.IsInterface) return false;
            if (LeafCodec.IsLeaf(t)) return false;
            if (typeof(JAXBElement).IsAssignableFrom(t)) return false;
            if (IsDomType(t)) return false;
            if (IsCollectionType(t) || IsMapType(t)) return false;
            string ns = t.Namespace ?? "";
            if (ns == "System" || ns.StartsWith("System.") || ns.StartsWith("Microsoft.")) return false;
            // library classes (Java class library, Java XML APIs, IKVM, date libraries) are not bound classes
            if (ns == "java.lang" || ns.StartsWith("java.") || ns.StartsWith("javax.") || ns.StartsWith("org.w3c.") || ns.StartsWith("org.xml.")
                || ns.StartsWith("org.joda.") || ns.StartsWith("org.threeten.") || ns.StartsWith("IKVM") || ns.StartsWith("ikvm.")) return false;
            return true;
        }

        internal static bool IsDomType(Type t)
        {
            return typeof(org.w3c.dom.Node).IsAssignableFrom(t) || typeof(System.Xml.XmlNode).IsAssignableFrom(t);
        }

        internal static bool IsCollectionType(Type t)
        {
            if (t == null) return false;
            if (t.IsArray && t != typeof(byte[])) return true;
            return typeof(java.util.Collection).IsAssignableFrom(t);
        }

        internal static bool IsMapType(Type t)
        {
            return t != null && typeof(java.util.Map).IsAssignableFrom(t);
        }

        internal static ClassModel Get(Type t)
        {
            return models.GetOrAdd(t, Build);
        }

        private static XmlAccessType.__Enum AccessOf(Type t)
        {
            for (Type c = t; c != null && c != typeof(object); c = c.BaseType)
            {
                // Only this class and its bases are searched. A package-level XmlAccessorType,
                // which JAXB honours, is not read, so such classes fall back to PUBLIC_MEMBER.
                var a = Attr<XmlAccessorTypeAttribute>(c);
                if (a != null) return a.value;
            }
            return XmlAccessType.__Enum.PUBLIC_MEMBER;
        }

        private static ClassModel Build(Type t)
        {
            var m = new ClassModel { Type = t };
            var root = Attr<XmlRootElementAttribute>(t);
            var xt = Attr<XmlTypeAttribute>(t);
            string typeName = xt == null ? null : xt.name;
            if (typeName != null && typeName.Length == 0) m.AnonymousType = true;
            if (JaxbAnnotationAttribute.IsDefault(typeName) || typeName.Length == 0) typeName = Decapitalize(SimpleName(t));
            // Type and root names left at the default get the empty namespace here. JAXB takes
            // them from the package's XmlSchema namespace, so classes relying on it bind to
            // unqualified names in this stub.
            string typeNs = xt == null || JaxbAnnotationAttribute.IsDefault(xt.@namespace) ? "" : xt.@namespace;
            m.TypeName = new XName(typeNs, typeName);
            if (root != null)
            {
                m.IsRoot = true;
                string rn = JaxbAnnotationAttribute.IsDefault(root.name) || root.name.Length == 0 ? Decapitalize(SimpleName(t)) : root.name;
                string rns = JaxbAnnotationAttribute.IsDefault(root.@namespace) ? "" : root.@namespace;
                m.RootName = new XName(rns, rn);
            }
            else
            {
                m.RootName = new XName(typeNs, m.AnonymousType ? Decapitalize(SimpleName(t)) : typeName);
            }
            var see = Attr<XmlSeeAlsoAttribute>(t);
            if (see != null) m.SeeAlso = see.value.Where(x => x != null).ToArray();

            if (LeafCodec.IsEnumType(t)) return m;

            // Base classes first, down to this class.
            var chain = new List<Type>();
            for (Type c = t; c != null && c != typeof(object) && c != typeof(java.lang.Object); c = c.BaseType)
            {
                string ns = c.Namespace ?? "";
                if (ns == "System" || ns.StartsWith("System.")) break;
                chain.Insert(0, c);
            }
            var seen = new HashSet<string>();
            foreach (Type c in chain)
            {
                var props = PropertiesOf(c);
                ApplyOrder(c, props);
                foreach (var p in props)
                {
                    if (!seen.Add(p.Kind + ":" + p.JavaName))
                    {
                        // A field that hides a base class field of the same name is the one bound.
                        var list = p.Kind == PropKind.Attribute ? m.Attributes : m.Elements;
                        int at = list.FindIndex(x => x.JavaName == p.JavaName);
                        if (at >= 0) list[at] = p;
                        continue;
                    }
                    switch (p.Kind)
                    {
                        case PropKind.Attribute: m.Attributes.Add(p); break;
                        case PropKind.Value: m.Value = p; break;
                        case PropKind.AnyAttribute: m.AnyAttribute = p; break;
                        case PropKind.Any: m.AnyElement = p; m.Elements.Add(p); break;
                        default: m.Elements.Add(p); break;
                    }
                }
            }
            return m;
        }

        private static bool IsBindingAnnotated(MemberInfo mi)
        {
            return Has<XmlElementAttribute>(mi) || Has<XmlAttributeAttribute>(mi) || Has<XmlValueAttribute>(mi)
                || Has<XmlElementsAttribute>(mi) || Has<XmlElementRefAttribute>(mi) || Has<XmlElementRefsAttribute>(mi)
                || Has<XmlAnyElementAttribute>(mi) || Has<XmlAnyAttributeAttribute>(mi) || Has<XmlJavaTypeAdapterAttribute>(mi)
                || Has<XmlSchemaTypeAttribute>(mi) || Has<XmlListAttribute>(mi) || Has<XmlIDAttribute>(mi) || Has<XmlMixedAttribute>(mi);
        }

        private static bool IsTransient(MemberInfo mi)
        {
            if (Has<XmlTransientAttribute>(mi)) return true;
            if (mi is FieldInfo f)
            {
                if (f.IsNotSerialized) return true;
                try
                {
                    foreach (CustomAttributeData d in f.GetCustomAttributesData())
                    {
                        if (d.AttributeType.Name == "ModifiersAttribute" && d.ConstructorArguments.Count > 0)
                        {
                            object v = d.ConstructorArguments[0].Value;
                            if (v != null && (Convert.ToInt32(v) & 0x0080) != 0) return true;
                        }
                    }
                }
                catch (Exception) { }
            }
            return false;
        }

        private static List<PropModel> PropertiesOf(Type c)
        {
            var access = AccessOf(c);
            var result = new List<PropModel>();
            var names = new HashSet<string>();
            int order = 0;

            // Fields in declaration order.
            foreach (FieldInfo f in c.GetFields(InstanceAll))
            {
                if (f.Name.IndexOf('<') >= 0 || f.IsLiteral) continue;
                if (IsTransient(f)) continue;
                bool bind;
                if (IsBindingAnnotated(f)) bind = true;
                else if (access == XmlAccessType.__Enum.FIELD) bind = true;
                else if (access == XmlAccessType.__Enum.PUBLIC_MEMBER) bind = f.IsPublic;
                else bind = false;
                if (!bind) continue;
                var fi = f;
                var p = NewProp(c, f, f.Name, f.FieldType, o => fi.GetValue(o), (o, v) => fi.SetValue(o, v));
                p.FromField = true;
                p.Order = order++;
                result.Add(p);
                names.Add(p.JavaName);
            }

            // C# properties carrying JAXB attributes.
            foreach (PropertyInfo pi in c.GetProperties(InstanceAll))
            {
                if (pi.GetIndexParameters().Length > 0 || !IsBindingAnnotated(pi) || IsTransient(pi)) continue;
                if (names.Contains(pi.Name)) continue;
                var pp = pi;
                var p = NewProp(c, pi, pi.Name, pi.PropertyType, o => pp.GetValue(o, null), pp.CanWrite ? (Action<object, object>)((o, v) => pp.SetValue(o, v, null)) : null);
                p.Order = order++;
                result.Add(p);
                names.Add(p.JavaName);
            }

            // Java bean properties (getX/isX with setX) for PROPERTY and PUBLIC_MEMBER access.
            if (access == XmlAccessType.__Enum.PROPERTY || access == XmlAccessType.__Enum.PUBLIC_MEMBER)
            {
                var methods = c.GetMethods(InstanceAll);
                var fieldOrder = c.GetFields(InstanceAll).Select((f, i) => new { f.Name, i }).GroupBy(x => x.Name).ToDictionary(g => g.Key, g => g.First().i);
                var beanProps = new List<KeyValuePair<int, PropModel>>();
                foreach (MethodInfo g in methods)
                {
                    if (g.GetParameters().Length != 0 || g.ReturnType == typeof(void) || g.IsStatic || g.IsSpecialName) continue;
                    string bare;
                    if (g.Name.StartsWith("get") && g.Name.Length > 3 && char.IsUpper(g.Name[3])) bare = g.Name.Substring(3);
                    else if (g.Name.StartsWith("is") && g.Name.Length > 2 && char.IsUpper(g.Name[2]) && (g.ReturnType == typeof(bool) || g.ReturnType == typeof(java.lang.Boolean))) bare = g.Name.Substring(2);
                    else continue;
                    if (g.Name == "getClass") continue;
                    if (access == XmlAccessType.__Enum.PUBLIC_MEMBER && !g.IsPublic && !IsBindingAnnotated(g)) continue;
                    if (IsTransient(g)) continue;
                    string jname = Decapitalize(bare);
                    if (names.Contains(jname)) continue;
                    MethodInfo s = methods.FirstOrDefault(x => x.Name == "set" + bare && x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType == g.ReturnType && !x.IsStatic);
                    bool collection = IsCollectionType(g.ReturnType) && !g.ReturnType.IsArray;
                    if (s == null && !collection) continue;
                    if (IsTransient(s)) continue;
                    // A same-named field marked transient hides the property too.
                    FieldInfo backing = c.GetField(jname, InstanceAll);
                    if (backing != null && IsTransient(backing)) continue;
                    var gg = g; var ss = s;
                    MemberInfo annotated = IsBindingAnnotated(g) ? (MemberInfo)g : (s != null && IsBindingAnnotated(s) ? (MemberInfo)s : g);
                    var p = NewProp(c, annotated, jname, g.ReturnType, o => gg.Invoke(o, null), ss == null ? null : (Action<object, object>)((o, v) => ss.Invoke(o, new[] { v })));
                    if (p.ItemType == typeof(object) && p.IsCollection)
                    {
                        Type item = ItemTypeFromSignature(TypeNames.SignatureOf(g));
                        if (item == null && backing != null) item = ItemTypeFromSignature(TypeNames.SignatureOf(backing));
                        if (item != null) p.ItemType = item;
                    }
                    int idx;
                    int pos = fieldOrder.TryGetValue(jname, out idx) ? idx : 10000 + beanProps.Count;
                    beanProps.Add(new KeyValuePair<int, PropModel>(pos, p));
                    names.Add(jname);
                }
                foreach (var kv in beanProps.OrderBy(k => k.Key))
                {
                    kv.Value.Order = order++;
                    result.Add(kv.Value);
                }
            }
            return result;
        }

        private static Type ItemTypeFromSignature(string sig)
        {
            var args = TypeNames.TypeArguments(sig);
            return args.Length > 0 && args[0] != typeof(object) ? args[0] : null;
        }

        private static PropModel NewProp(Type declaring, MemberInfo mi, string javaName, Type declared, Func<object, object> get, Action<object, object> set)
        {
            var p = new PropModel
            {
                JavaName = javaName,
                DeclaringClass = declaring,
                DeclaredType = declared,
                Getter = get,
                Setter = set,
                Kind = PropKind.Element,
            };
            p.IsCollection = IsCollectionType(declared);
            if (p.IsCollection)
            {
                p.ItemType = declared.IsArray ? declared.GetElementType() : (ItemTypeFromSignature(TypeNames.SignatureOf(mi)) ?? typeof(object));
            }
            else p.ItemType = declared;
            p.IsList = Has<XmlListAttribute>(mi);

            var st = Attr<XmlSchemaTypeAttribute>(mi);
            if (st != null) p.SchemaType = st.name;

            var ad = Attr<XmlJavaTypeAdapterAttribute>(mi);
            // Adapters come only from the member or the item class. Package-level
            // XmlJavaTypeAdapters, which JAXB applies, are not read.
            if (ad == null && p.ItemType != null && p.ItemType != typeof(object)) ad = Attr<XmlJavaTypeAdapterAttribute>(p.ItemType);
            if (ad != null && ad.value != null)
            {
                try
                {
                    p.Adapter = (XmlAdapter)Activator.CreateInstance(ad.value, true);
                    p.AdapterValueType = AdapterValueType(ad.value);
                }
                catch (Exception) { p.Adapter = null; }
            }

            string defaultName = javaName;
            var el = Attr<XmlElementAttribute>(mi);
            var at = Attr<XmlAttributeAttribute>(mi);
            var els = Attr<XmlElementsAttribute>(mi);
            var rf = Attr<XmlElementRefAttribute>(mi);
            var rfs = Attr<XmlElementRefsAttribute>(mi);
            var any = Attr<XmlAnyElementAttribute>(mi);
            if (Has<XmlAnyAttributeAttribute>(mi))
            {
                p.Kind = PropKind.AnyAttribute;
            }
            else if (at != null)
            {
                p.Kind = PropKind.Attribute;
                p.Required = at.required;
                p.Name = new XName(JaxbAnnotationAttribute.IsDefault(at.@namespace) ? "" : at.@namespace,
                                   JaxbAnnotationAttribute.IsDefault(at.name) || at.name.Length == 0 ? defaultName : at.name);
            }
            else if (Has<XmlValueAttribute>(mi))
            {
                p.Kind = PropKind.Value;
            }
            else if (els != null && els.Elements.Length > 0)
            {
                p.Kind = PropKind.Elements;
                p.Choices = new List<Choice>();
                foreach (var e in els.Elements)
                {
                    p.Choices.Add(new Choice
                    {
                        Name = new XName(JaxbAnnotationAttribute.IsDefault(e.@namespace) ? "" : e.@namespace, JaxbAnnotationAttribute.IsDefault(e.name) || e.name.Length == 0 ? defaultName : e.name),
                        Type = e.type ?? p.ItemType,
                    });
                    if (e.nillable) p.Nillable = true;
                }
            }
            else if (rf != null || (rfs != null && rfs.Refs.Length > 0) || any != null)
            {
                var refs = rfs != null ? rfs.Refs : (rf != null ? new[] { rf } : new XmlElementRefAttribute[0]);
                p.Kind = any != null ? PropKind.Any : PropKind.ElementRefs;
                p.Lax = any != null && any.lax;
                p.Choices = new List<Choice>();
                foreach (var r in refs)
                {
                    Type rt = r.type;
                    if (rt == null || rt == typeof(object)) rt = p.ItemType;
                    var c = new Choice();
                    if (rt != null && typeof(JAXBElement).IsAssignableFrom(rt))
                    {
                        c.IsJaxbElement = true;
                        c.Name = new XName(JaxbAnnotationAttribute.IsDefault(r.@namespace) ? "" : r.@namespace, JaxbAnnotationAttribute.IsDefault(r.name) ? defaultName : r.name);
                        c.Type = null;
                    }
                    else
                    {
                        c.Type = rt;
                        XName nm = rt != null && IsComplex(rt) ? Get(rt).RootName : new XName("", defaultName);
                        if (!JaxbAnnotationAttribute.IsDefault(r.name) && r.name.Length > 0) nm = new XName(JaxbAnnotationAttribute.IsDefault(r.@namespace) ? nm.Ns : r.@namespace, r.name);
                        c.Name = nm;
                    }
                    p.Choices.Add(c);
                }
                if (p.Choices.Count == 0 && p.Kind == PropKind.ElementRefs && p.ItemType != null && IsComplex(p.ItemType))
                    p.Choices.Add(new Choice { Type = p.ItemType, Name = Get(p.ItemType).RootName });
            }
            else
            {
                p.Kind = PropKind.Element;
                string n = el == null || JaxbAnnotationAttribute.IsDefault(el.name) || el.name.Length == 0 ? defaultName : el.name;
                string ns = el == null || JaxbAnnotationAttribute.IsDefault(el.@namespace) ? "" : el.@namespace;
                p.Name = new XName(ns, n);
                if (el != null)
                {
                    p.Nillable = el.nillable;
                    p.Required = el.required;
                    if (el.type != null && el.type != typeof(object) && p.IsCollection) p.ItemType = el.type;
                }
            }
            return p;
        }

        /// <summary>The value type of an XmlAdapter subclass, from its Signature "XmlAdapter&lt;ValueType;BoundType&gt;".</summary>
        private static Type AdapterValueType(Type adapter)
        {
            for (Type c = adapter; c != null && c != typeof(XmlAdapter); c = c.BaseType)
            {
                string sig = TypeNames.SignatureOf(c);
                if (sig != null && sig.Contains("XmlAdapter<"))
                {
                    string part = sig.Substring(sig.IndexOf("XmlAdapter<") + "XmlAdapter".Length);
                    var args = TypeNames.TypeArguments("L" + part);
                    if (args.Length > 0) return args[0];
                }
                // typed marshal(Bound) method returning the value type
                foreach (MethodInfo mi in c.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (mi.Name == "marshal" && mi.ReturnType != typeof(object) && mi.GetParameters().Length == 1) return mi.ReturnType;
                }
            }
            return typeof(string);
        }

        private static void ApplyOrder(Type c, List<PropModel> props)
        {
            var xt = Attr<XmlTypeAttribute>(c);
            string[] order = xt == null ? null : xt.propOrder;
            if (order == null || order.Length == 0 || (order.Length == 1 && string.IsNullOrEmpty(order[0]))) return;
            var pos = new Dictionary<string, int>(StringComparer.Ordinal);
            for (int i = 0; i < order.Length; i++) if (order[i] != null && !pos.ContainsKey(order[i])) pos[order[i]] = i;
            var ci = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < order.Length; i++) if (order[i] != null && !ci.ContainsKey(order[i])) ci[order[i]] = i;
            Func<PropModel, int> rank = p =>
            {
                int r;
                if (pos.TryGetValue(p.JavaName, out r)) return r;
                if (ci.TryGetValue(p.JavaName, out r)) return r;
                // A property missing from propOrder is placed after the listed ones, and names
                // also match ignoring case. The JAXB reference implementation instead rejects the
                // class when propOrder and the properties disagree.
                return order.Length + p.Order;
            };
            var sorted = props.OrderBy(rank).ThenBy(p => p.Order).ToList();
            props.Clear();
            props.AddRange(sorted);
        }

        /// <summary>The XmlRegistry (ObjectFactory) class of a .NET namespace, if any.</summary>
        internal static Type RegistryOf(string clrNamespace)
        {
            if (clrNamespace == null) return null;
            return registryOfNamespace.GetOrAdd(clrNamespace, ns =>
            {
                Type t = TypeNames.FindType(ns + ".ObjectFactory");
                return t;
            });
        }

        /// <summary>The element declarations (XmlElementDecl methods) of a registry class.</summary>
        internal static List<ElementDecl> DeclsOf(Type registry)
        {
            if (registry == null) return new List<ElementDecl>();
            return registryDecls.GetOrAdd(registry, r =>
            {
                var list = new List<ElementDecl>();
                foreach (MethodInfo mi in r.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
                {
                    var d = Attr<XmlElementDeclAttribute>(mi);
                    if (d == null || mi.GetParameters().Length != 1) continue;
                    Type vt = mi.GetParameters()[0].ParameterType;
                    list.Add(new ElementDecl
                    {
                        Name = new XName(JaxbAnnotationAttribute.IsDefault(d.@namespace) ? "" : d.@namespace, d.name),
                        ValueType = vt,
                        Scope = d.scope == typeof(JAXBElement.GlobalScope) ? null : d.scope,
                        Method = mi,
                        Factory = r,
                    });
                }
                return list;
            });
        }

        /// <summary>
        /// Finds the declaration of an element name, preferring one scoped to the class (or its
        /// bases), then a global one; looks in the registry of the class's namespace first.
        /// </summary>
        internal static ElementDecl FindDecl(XName name, Type scope, IEnumerable<Type> registries)
        {
            var regs = new List<Type>();
            if (scope != null)
            {
                for (Type c = scope; c != null && c != typeof(object); c = c.BaseType)
                {
                    Type r = RegistryOf(c.Namespace);
                    if (r != null && !regs.Contains(r)) regs.Add(r);
                }
            }
            if (registries != null) foreach (var r in registries) if (r != null && !regs.Contains(r)) regs.Add(r);
            ElementDecl global = null;
            foreach (var r in regs)
            {
                foreach (var d in DeclsOf(r))
                {
                    if (!d.Name.Equals(name)) continue;
                    if (d.Scope != null && scope != null && d.Scope.IsAssignableFrom(scope)) return d;
                    if (d.Scope == null && global == null) global = d;
                }
            }
            if (global != null) return global;
            // Same local name in any namespace as a last resort.
            foreach (var r in regs)
                foreach (var d in DeclsOf(r))
                    if (d.Name.Local == name.Local && (d.Scope == null || (scope != null && d.Scope.IsAssignableFrom(scope)))) return d;
            return null;
        }

        /// <summary>Creates an instance for unmarshalling (parameterless constructor of any visibility).</summary>
        internal static object NewInstance(Type t)
        {
            if (t.IsAbstract || t.IsInterface) throw new UnmarshalException("cannot create an instance of abstract type " + t.FullName);
            ConstructorInfo ci = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ci != null) return ci.Invoke(null);
            // Without a parameterless constructor, the object is created with no constructor run,
            // so field initializers are skipped. JAXB refuses such a class unless XmlType names a
            // factory method.
            return System.Runtime.Serialization.FormatterServices.GetUninitializedObject(t);
        }

        /// <summary>A new collection for a collection-typed property.</summary>
        internal static java.util.Collection NewCollection(Type declared)
        {
            if (declared != null && !declared.IsInterface && !declared.IsAbstract && typeof(java.util.Collection).IsAssignableFrom(declared))
            {
                try { return (java.util.Collection)Activator.CreateInstance(declared, true); } catch (Exception) { }
            }
            // A SortedSet-typed property gets a HashSet here, while JAXB picks a TreeSet for it.
            if (declared != null && typeof(java.util.Set).IsAssignableFrom(declared)) return new java.util.HashSet();
            return new java.util.ArrayList();
        }
    }
}
