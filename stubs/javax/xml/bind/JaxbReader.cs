// Stand-in runtime for javax.xml.bind (JAXB runtime): builds a bound object graph back from System.Xml elements following its binding model.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace javax.xml.bind
{
    /// <summary>Reads one element tree. Unknown elements and attributes are skipped, as JAXB does by default.</summary>
    internal sealed class JaxbReader
    {
        private readonly JaxbContextImpl ctx;
        private int depth;

        internal JaxbReader(JaxbContextImpl ctx) { this.ctx = ctx; }

        private static XName NameOf(XmlNode n) { return new XName(n.NamespaceURI, n.LocalName); }

        /// <summary>The root element: by XmlRootElement name, by element declaration, by xsi:type, else by the bound classes.</summary>
        internal object ReadRoot(XmlElement el)
        {
            XName n = NameOf(el);
            Type t;
            if (ctx.RootElements.TryGetValue(n, out t)) return ReadValue(el, t, null);
            ElementDecl decl = ctx.FindDecl(n, null);
            if (decl != null && decl.Scope == null)
            {
                object v = ReadValue(el, decl.ValueType, null);
                return decl.Create(v);
            }
            Type xsi = XsiType(el);
            if (xsi != null) return ReadValue(el, xsi, null);
            // Lenient fallbacks: a bound class whose root or type name has this local name, or
            // the only bound class.
            foreach (Type b in ctx.Bound)
            {
                // The matches here and in the next two loops ignore the namespace, and the last
                // one takes any element when exactly one complex class is bound. So a root element
                // that is not declared is still read, where the JAXB runtime throws an
                // UnmarshalException reporting an unexpected element.
                if (!JaxbModel.IsComplex(b)) continue;
                ClassModel m = JaxbModel.Get(b);
                if (m.RootName.Local == n.Local || m.TypeName.Local == n.Local) return ReadValue(el, b, null);
            }
            foreach (var kv in ctx.RootElements)
                if (kv.Key.Local == n.Local) return ReadValue(el, kv.Value, null);
            var complex = ctx.Bound.Where(JaxbModel.IsComplex).ToList();
            if (complex.Count == 1) return ReadValue(el, complex[0], null);
            throw new UnmarshalException("unexpected element (uri:\"" + n.Ns + "\", local:\"" + n.Local + "\"). Expected elements are "
                + string.Join(",", ctx.RootElements.Keys.Select(k => "<{" + k.Ns + "}" + k.Local + ">")));
        }

        /// <summary>The element read as declaredType, wrapped in a JAXBElement with its name.</summary>
        internal JAXBElement ReadDeclared(XmlElement el, Type declared)
        {
            object v = ReadValue(el, declared, null);
            return new JAXBElement(NameOf(el).ToQName(), java.lang.Class.forType(declared), null, v);
        }

        private Type XsiType(XmlElement el)
        {
            string v = el.GetAttribute("type", LeafCodec.XSI);
            if (string.IsNullOrEmpty(v)) return null;
            v = v.Trim();
            string prefix = "", local = v;
            int colon = v.IndexOf(':');
            if (colon >= 0) { prefix = v.Substring(0, colon); local = v.Substring(colon + 1); }
            string ns = el.GetNamespaceOfPrefix(prefix) ?? "";
            return ctx.TypeOfXsi(new XName(ns, local));
        }

        private static bool IsNil(XmlElement el)
        {
            string v = el.GetAttribute("nil", LeafCodec.XSI);
            return v == "true" || v == "1";
        }

        private static string TextOf(XmlElement el)
        {
            if (!el.HasChildNodes) return "";
            var sb = new System.Text.StringBuilder();
            foreach (XmlNode c in el.ChildNodes)
            {
                if (c.NodeType == XmlNodeType.Text || c.NodeType == XmlNodeType.CDATA || c.NodeType == XmlNodeType.Whitespace || c.NodeType == XmlNodeType.SignificantWhitespace)
                    sb.Append(c.Value);
                else if (c.NodeType == XmlNodeType.Element || c.NodeType == XmlNodeType.EntityReference)
                    sb.Append(c.InnerText);
            }
            return sb.ToString();
        }

        private static bool HasElementChildren(XmlElement el)
        {
            foreach (XmlNode c in el.ChildNodes) if (c.NodeType == XmlNodeType.Element) return true;
            return false;
        }

        private object ParseLeaf(XmlElement el, string text, Type t, string schemaType)
        {
            if (t == typeof(global::javax.xml.@namespace.QName))
            {
                string s = text.Trim();
                string prefix = "", local = s;
                int colon = s.IndexOf(':');
                if (colon >= 0) { prefix = s.Substring(0, colon); local = s.Substring(colon + 1); }
                return new global::javax.xml.@namespace.QName(el.GetNamespaceOfPrefix(prefix) ?? "", local, prefix);
            }
            return LeafCodec.Parse(text, t, schemaType);
        }

        internal object ReadValue(XmlElement el, Type declared, PropModel prop)
        {
            if (IsNil(el)) return null;
            Type t = declared ?? typeof(object);
            bool adapted = prop != null && prop.Adapter != null;
            if (adapted) t = prop.AdapterValueType ?? typeof(string);
            Type xsi = XsiType(el);
            if (xsi != null && (t == typeof(object) || t.IsAssignableFrom(xsi) || LeafCodec.IsLeaf(xsi))) t = xsi;

            object v;
            if (typeof(JAXBElement).IsAssignableFrom(t))
            {
                XName n = NameOf(el);
                ElementDecl decl = ctx.FindDecl(n, prop == null ? null : prop.DeclaringClass);
                Type vt = decl != null ? decl.ValueType : typeof(object);
                object inner = ReadValue(el, vt, null);
                v = decl != null ? decl.Create(inner) : new JAXBElement(n.ToQName(), java.lang.Class.forType(vt), null, inner);
            }
            else if (LeafCodec.IsLeaf(t))
            {
                v = ParseLeaf(el, TextOf(el), t, prop == null ? null : prop.SchemaType);
            }
            else if (JaxbModel.IsDomType(t))
            {
                v = typeof(XmlNode).IsAssignableFrom(t) ? (object)el : org.w3c.dom.DomSupport.wrap(el);
            }
            else if (t == typeof(object))
            {
                v = HasElementChildren(el) ? (object)org.w3c.dom.DomSupport.wrap(el) : TextOf(el);
            }
            else if (JaxbModel.IsComplex(t))
            {
                if (t.IsAbstract) throw new UnmarshalException("cannot create an instance of abstract " + t.FullName + " for element " + el.Name + " (no xsi:type)");
                object obj = JaxbModel.NewInstance(t);
                if (++depth > 200) throw new UnmarshalException("document too deep at " + el.Name);
                ReadContent(el, obj, JaxbModel.Get(t));
                depth--;
                v = obj;
            }
            else if (JaxbModel.IsMapType(t))
            {
                v = ReadMap(el, t);
            }
            else if (JaxbModel.IsCollectionType(t) && !t.IsArray)
            {
                java.util.Collection c = JaxbModel.NewCollection(t);
                foreach (XmlNode child in el.ChildNodes)
                    if (child is XmlElement ce) c.add(ReadValue(ce, typeof(object), null));
                v = c;
            }
            else
            {
                v = TextOf(el);
            }
            if (adapted && v != null) v = prop.Adapter.unmarshal(v);
            return v;
        }

        private object ReadMap(XmlElement el, Type t)
        {
            java.util.Map map = !t.IsInterface && !t.IsAbstract ? (java.util.Map)Activator.CreateInstance(t, true) : new java.util.HashMap();
            foreach (XmlNode entry in el.ChildNodes)
            {
                var e = entry as XmlElement;
                if (e == null) continue;
                object key = null, value = null;
                foreach (XmlNode kv in e.ChildNodes)
                {
                    var k = kv as XmlElement;
                    if (k == null) continue;
                    if (k.LocalName == "key") key = ReadValue(k, typeof(object), null);
                    else if (k.LocalName == "value") value = ReadValue(k, typeof(object), null);
                }
                map.put(key, value);
            }
            return map;
        }

        private void ReadContent(XmlElement el, object obj, ClassModel m)
        {
            foreach (XmlAttribute a in el.Attributes)
            {
                if (a.NamespaceURI == "http://www.w3.org/2000/xmlns/" || a.NamespaceURI == LeafCodec.XSI) continue;
                XName n = NameOf(a);
                PropModel p = m.FindAttribute(n);
                if (p != null)
                {
                    object v;
                    Type vt = p.Adapter != null ? (p.AdapterValueType ?? typeof(string)) : p.ItemType;
                    if (p.IsCollection)
                    {
                        var items = a.Value.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(s => Adapt(p, ParseLeaf(el, s, vt, p.SchemaType))).ToList();
                        SetCollection(obj, p, items);
                        continue;
                    }
                    v = Adapt(p, ParseLeaf(el, a.Value, vt, p.SchemaType));
                    Assign(obj, p, v, null);
                }
                else if (m.AnyAttribute != null)
                {
                    var map = m.AnyAttribute.Getter(obj) as java.util.Map;
                    if (map == null && m.AnyAttribute.Setter != null)
                    {
                        map = new java.util.HashMap();
                        m.AnyAttribute.Setter(obj, map);
                    }
                    if (map != null) map.put(new global::javax.xml.@namespace.QName(a.NamespaceURI, a.LocalName, a.Prefix ?? ""), a.Value);
                }
            }
            if (m.Value != null)
            {
                PropModel p = m.Value;
                Type vt = p.Adapter != null ? (p.AdapterValueType ?? typeof(string)) : p.ItemType;
                string text = TextOf(el);
                if (p.IsCollection)
                {
                    var items = text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(s => Adapt(p, ParseLeaf(el, s, vt, p.SchemaType))).ToList();
                    SetCollection(obj, p, items);
                }
                else Assign(obj, p, Adapt(p, ParseLeaf(el, text, vt, p.SchemaType)), null);
            }
            var arrays = new Dictionary<PropModel, List<object>>();
            foreach (XmlNode c in el.ChildNodes)
            {
                var ce = c as XmlElement;
                if (ce == null)
                {
                    if (m.AnyElement != null && (c.NodeType == XmlNodeType.Text || c.NodeType == XmlNodeType.CDATA) && c.Value.Trim().Length > 0 && m.AnyElement.IsCollection)
                        Assign(obj, m.AnyElement, c.Value, arrays);
                    continue;
                }
                XName n = NameOf(ce);
                PropModel p;
                Choice choice;
                if (m.TryFindElement(n, out p, out choice) && (p.Kind != PropKind.Any || choice != null))
                {
                    object v;
                    switch (p.Kind)
                    {
                        case PropKind.Element:
                            if (p.IsList && p.IsCollection)
                            {
                                Type vt = p.Adapter != null ? (p.AdapterValueType ?? typeof(string)) : p.ItemType;
                                var items = TextOf(ce).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                                    .Select(s => Adapt(p, ParseLeaf(ce, s, vt, p.SchemaType))).ToList();
                                SetCollection(obj, p, items);
                                continue;
                            }
                            v = ReadValue(ce, p.ItemType, p);
                            break;
                        case PropKind.Elements:
                            v = ReadValue(ce, choice != null && choice.Type != null ? choice.Type : p.ItemType, p);
                            break;
                        default:
                            v = ReadRef(ce, n, choice, p, m);
                            break;
                    }
                    Assign(obj, p, v, arrays);
                }
                else if (m.AnyElement != null)
                {
                    Assign(obj, m.AnyElement, ReadAny(ce, n, m.AnyElement, m), arrays);
                }
            }
            foreach (var kv in arrays)
            {
                Type et = kv.Key.DeclaredType.GetElementType();
                Array arr = Array.CreateInstance(et, kv.Value.Count);
                for (int i = 0; i < kv.Value.Count; i++) arr.SetValue(kv.Value[i], i);
                kv.Key.Setter?.Invoke(obj, arr);
            }
        }

        private static object Adapt(PropModel p, object v)
        {
            return p.Adapter != null && v != null ? p.Adapter.unmarshal(v) : v;
        }

        private object ReadRef(XmlElement ce, XName n, Choice choice, PropModel p, ClassModel m)
        {
            if (choice != null && !choice.IsJaxbElement && choice.Type != null && choice.Type != typeof(object))
                return ReadValue(ce, choice.Type, p.Adapter != null ? p : null);
            ElementDecl decl = ctx.FindDecl(n, m.Type);
            if (decl != null)
            {
                object inner = ReadValue(ce, decl.ValueType, null);
                return decl.Create(inner);
            }
            Type rootType;
            if (ctx.RootElements.TryGetValue(n, out rootType)) return ReadValue(ce, rootType, null);
            object val = ReadValue(ce, typeof(object), null);
            return new JAXBElement(n.ToQName(), java.lang.Class.forType(val == null ? typeof(object) : val.GetType()), null, val);
        }

        private object ReadAny(XmlElement ce, XName n, PropModel p, ClassModel m)
        {
            if (p.Lax)
            {
                Type rootType;
                if (ctx.RootElements.TryGetValue(n, out rootType)) return ReadValue(ce, rootType, null);
                ElementDecl decl = ctx.FindDecl(n, m.Type);
                if (decl != null && (decl.Scope == null || decl.Scope.IsAssignableFrom(m.Type))) return decl.Create(ReadValue(ce, decl.ValueType, null));
                Type xsi = XsiType(ce);
                if (xsi != null) return ReadValue(ce, xsi, null);
            }
            return org.w3c.dom.DomSupport.wrap(ce);
        }

        private void SetCollection(object obj, PropModel p, List<object> items)
        {
            if (p.DeclaredType.IsArray)
            {
                Array arr = Array.CreateInstance(p.DeclaredType.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
                p.Setter?.Invoke(obj, arr);
                return;
            }
            foreach (object o in items) Assign(obj, p, o, null);
        }

        private void Assign(object obj, PropModel p, object v, Dictionary<PropModel, List<object>> arrays)
        {
            if (p.IsCollection)
            {
                if (p.DeclaredType.IsArray)
                {
                    if (arrays == null) { SetCollection(obj, p, new List<object> { v }); return; }
                    List<object> acc;
                    if (!arrays.TryGetValue(p, out acc)) arrays[p] = acc = new List<object>();
                    acc.Add(v);
                    return;
                }
                var coll = p.Getter(obj) as java.util.Collection;
                if (coll == null)
                {
                    coll = JaxbModel.NewCollection(p.DeclaredType);
                    if (p.Setter == null) throw new UnmarshalException("cannot set the list property " + p.JavaName + " of " + obj.GetType().FullName);
                    p.Setter(obj, coll);
                }
                coll.add(v);
                return;
            }
            if (p.Setter == null) return;
            if (v == null && p.DeclaredType.IsValueType) return;
            if (v != null && !p.DeclaredType.IsInstanceOfType(v))
            {
                v = Coerce(v, p.DeclaredType);
                if (v == null) return;
            }
            p.Setter(obj, v);
        }

        /// <summary>Fits a read value to the property type: unwraps a JAXBElement, converts between primitives and Java wrappers.</summary>
        private static object Coerce(object v, Type target)
        {
            if (v is JAXBElement je && !typeof(JAXBElement).IsAssignableFrom(target)) return Coerce(je.getValue(), target);
            if (v == null || target.IsInstanceOfType(v)) return v;
            string text = LeafCodec.Print(v, null);
            if (LeafCodec.IsLeaf(target) && text != null)
            {
                try { return LeafCodec.Parse(text, target, null); } catch (JAXBException) { return null; }
            }
            return null;
        }
    }
}
